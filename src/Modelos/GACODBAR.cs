/*
 * Holds one GACODBAR record. Four strings set by the second constructor identify it, and two
 * references point to its GAART and GACODTIP.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GACODBAR
{
    public GACODBAR() { }     
    /// <summary>
    /// Sets only the four identifying strings. The audit fields, Gaunitip_pr and both references
    /// stay null.
    /// </summary>
    public GACODBAR(string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod, string p_cod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Gaart_cod = p_gaart_cod;
        Gacodtip_cod = p_gacodtip_cod;
        Cod = p_cod;
    }
    
    public string Empgrupo_cod { get; set; }

    public string Gaart_cod { get; set; }

    public string Gacodtip_cod { get; set; }
    public string Cod { get; set; }
    public string Usrnom_cre { get; set; }

    public string Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }
    public string Gaunitip_pr { get; set; }
    
    /// <summary>
    /// Independent of Gaart_cod; assigning one does not change the other.
    /// </summary>
    public virtual GAART GAART { get; set; }

    public virtual GACODTIP GACODTIP { get; set; }
}
