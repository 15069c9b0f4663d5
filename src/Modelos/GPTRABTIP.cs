namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity identified by Cod alone, unlike the group- and company-scoped entities in this set. The
/// Sumatoper_sn, Sumatmaq_sn and Sumacant_sn columns are plain strings, so the type enforces no
/// allowed values. The five collections start as empty HashSets.
/// </summary>
public  class GPTRABTIP
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GPTRABTIP()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GPTRABTIP(string p_cod)
    {
        // A null p_cod is accepted without a check, so the instance keeps a null Cod until it is
        // set.
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPHORATIP> GPHORATIPs { get; set; } = new HashSet<GPHORATIP>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; } = new HashSet<GPARTFASES>();

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "SUMATOPER_SN"
    /// </summary>
    public string Sumatoper_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "SUMATMAQ_SN"
    /// </summary>
    public string Sumatmaq_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "SUMACANT_SN"
    /// </summary>
    public string Sumacant_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "DESCRIP"
    /// </summary>
    public string Descrip { get; set; }

    /// <summary>
    /// Propiedad-columna "GPTRABCLAS_COD"
    /// </summary>
    public string Gptrabclas_cod { get; set; }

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
