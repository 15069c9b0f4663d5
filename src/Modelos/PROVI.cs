/*
 * Holds one province row: two codes, a name, audit fields, a region code and the Cfivazon codes,
 * plus navigations to its country and to its RSOCDIR, RSOCIAL and POBLAC rows.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class PROVI
{

    public PROVI() { }
    /// <summary>
    /// Sets only the two code fields; every other property starts null and the collections start
    /// empty.
    /// </summary>
    public PROVI(string p_paises_cod, string p_cod)
    {
        Paises_cod = p_paises_cod;
        Cod = p_cod;
    }

    public string Paises_cod { get; set; }

    public string Cod { get; set; }

    public string Nombre { get; set; }

    public string Usrnom_cre { get; set; }

    public string Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string Cfivazon_cod { get; set; }

    public string Region_iso_cod { get; set; }

    public string Cfivazon_vies { get; set; }

    public string Cfivazon_part { get; set; }

    public string Cfivazon_mino { get; set; }

    public string Cfivazon_extr { get; set; }

    public string Cfivazon_nac { get; set; }

    public string Cfivazon_nacp { get; set; }

    public string Cfivazon_cana { get; set; }

    public string Cfivazon_otro { get; set; }

    /// <summary>
    /// The collections start as empty HashSets, so code can add to them on a new PROVI without a
    /// null check.
    /// </summary>
    public virtual ICollection<RSOCDIR> RSOCDIRs { get; set; } = new HashSet<RSOCDIR>();

    public virtual ICollection<RSOCIAL> RSOCIALs { get; set; } = new HashSet<RSOCIAL>();

    /// <summary>
    /// POBLACs is the collection side of the POBLAC_PROVI_FK link configured in
    /// ConfiguracionDePOBLAC.
    /// </summary>
    public virtual ICollection<POBLAC> POBLACs { get; set; } = new HashSet<POBLAC>();

    public virtual PAISES PAISES { get; set; }
}
