/*
 * Holds one GACODTIP record's settings and the GACODBAR records that refer to it. The collection
 * starts empty, and the second constructor sets only Cod.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GACODTIP
{
    public GACODTIP()
    {
    }
    
    public GACODTIP(string p_cod)
    {
        Cod = p_cod;
    }
    public string Cod { get; set; }
    public string Num_sn { get; set; }
    public byte? N_digitos { get; set; }
    public string Automatico_sn { get; set; }
    public string Usrnom_cre { get; set; }
    public string Usrnom_mod { get; set; }
    public DateTime? F_cre { get; set; }
    public DateTime? F_mod { get; set; }
    public string Agrupacion { get; set; }
    public string Cod_unico_sn { get; set; }
    public string Oblig_sn { get; set; }
    /// <summary>
    /// Gaclatip_obl and Gaclasif_obl are plain strings with no matching reference property in this
    /// class.
    /// </summary>
    public string Gaclatip_obl { get; set; }
    public string Gaclasif_obl { get; set; }
    
    /// <summary>
    /// Starts as an empty HashSet, so callers can add to it without a null check.
    /// </summary>
    public virtual ICollection<GACODBAR> GACODBARs { get; set; } = new HashSet<GACODBAR>();
}
