/*
 * Holds one GGCLASIF record: three required strings set by the second constructor, optional text
 * and date fields, and references to related types. The type refers to itself through a single
 * reference and a collection. The strings Tip_vc_pad, Ggclatip_pad and Ggclasif_pad sit beside
 * that reference without being kept in step with it.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLASIF
{
    public GGCLASIF()
    {
    }

    /// <summary>
    /// Sets the only three scalars declared non-nullable; F_baja and the other optional fields stay
    /// null.
    /// </summary>
    public GGCLASIF(string p_tip_vc, string p_ggclatip_cod, string p_cod)
    {
        Tip_vc = p_tip_vc;
        Ggclatip_cod = p_ggclatip_cod;
        Cod = p_cod;
    }

    public string Tip_vc { get; set; }

    public string Ggclatip_cod { get; set; }

    public string Cod { get; set; }

    public string? Descrip { get; set; }

    public DateTime? F_baja { get; set; }

    public string? Tip_vc_pad { get; set; }

    public string? Ggclatip_pad { get; set; }

    public string? Ggclasif_pad { get; set; }

    public string? Defecto_sn { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Obser { get; set; }

    public virtual ICollection<GGCLATIP> GGCLATIPs { get; set; } = new HashSet<GGCLATIP>();

    public virtual GGCLASIF? GGCLASIF_GGCLASIF_PAD_Navigation { get; set; }

    public virtual GGCLATIP GGCLATIP { get; set; }

    public virtual ICollection<GGCLASIF> Inverse_GGCLASIF_GGCLASIF_PADs_Navigation { get; set; } = new HashSet<GGCLASIF>();

    public virtual ICollection<GGCLICLASI> GGCLICLASIs { get; set; } = new HashSet<GGCLICLASI>();

    public virtual ICollection<GGOFELIN> GGOFELINs { get; set; } = new HashSet<GGOFELIN>();

    /// <summary>
    /// A second GGOFELIN collection, kept apart from GGOFELINs. Both start empty, and adding to one
    /// does not touch the other.
    /// </summary>
    public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_GGCLASIF_RECHs_Navigation { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GVAGENTE> GVAGENTEs { get; set; } = new HashSet<GVAGENTE>();

    public virtual ICollection<RSOCDIR> RSOCDIRs { get; set; } = new HashSet<RSOCDIR>();

    public virtual ICollection<POBLAC> POBLACs { get; set; } = new HashSet<POBLAC>();
}
