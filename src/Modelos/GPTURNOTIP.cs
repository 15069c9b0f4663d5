namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;

/// <summary>
/// Entity with no navigation properties, so loading it never pulls related rows. H_dispo is a
/// nullable decimal. A missing value stays null and is distinct from 0.
/// </summary>
public  class GPTURNOTIP
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GPTURNOTIP()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GPTURNOTIP(string p_cod)
    {
        // Only Cod is set. H_dispo and the audit columns stay null.
        Cod = p_cod;
    }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "H_DISPO"
    /// </summary>
    public decimal? H_dispo { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_CRE"
    /// </summary>
    public string Usrnom_cre { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_MOD"
    /// </summary>
    public string Usrnom_mod { get; set; }

    /// <summary>
    /// Propiedad-columna "F_CRE"
    /// </summary>
    public DateTime? F_cre { get; set; }

    /// <summary>
    /// Propiedad-columna "F_MOD"
    /// </summary>
    public DateTime? F_mod { get; set; }

}
