/*
 * A plain data holder with one string field Cod, a few optional descriptive, numeric and audit
 * fields, and many collection properties that link it to records of other classes. Both
 * constructors leave every collection as an empty HashSet, so callers can add to them without a
 * null check; the second constructor only fills Cod. Several collections share an element type:
 * five hold GGALBLIN, five GGPEDLIN, five GGOFELIN and two GAUNIEQUIV. The property name, not the
 * element type, decides which relation an item belongs to.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GAUNITIP
{
    /// <summary>
    /// Cod is left holding null here despite its non-nullable declaration, so set it before any
    /// code reads it.
    /// </summary>
    public GAUNITIP()
    {
    }

    public GAUNITIP(string p_cod)
    {
        Cod = p_cod;
    }

    /// <summary>
    /// The null! initializer only silences the compiler's nullability warning; at run time the
    /// value is still null until assigned.
    /// </summary>
    public string Cod { get; set; } = null!;

    public string? Descrip { get; set; }

    public decimal? Redondeo { get; set; }

    public string? Multiplo_sn { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Gvpalletip_cod { get; set; }

    /// <summary>
    /// Adding the same instance twice keeps one entry, because a HashSet ignores duplicates under
    /// the element type's equality.
    /// </summary>
    public virtual ICollection<GACLATIP> GACLATIPs { get; set; } = new HashSet<GACLATIP>();

    public virtual ICollection<GAUNIEQUIV> GAUNIEQUIVs { get; set; } = new HashSet<GAUNIEQUIV>();

    /// <summary>
    /// The setter accepts any collection, including null, so the empty-set starting state lasts
    /// only until a caller reassigns the property.
    /// </summary>
    public virtual ICollection<GAUNIEQUIV> Inverse_GAUNIEQUIV_GAUNITIP_COD_2s_Navigation { get; set; } = new HashSet<GAUNIEQUIV>();

    public virtual ICollection<GGCLICLASI> GGCLICLASIs { get; set; } = new HashSet<GGCLICLASI>();

    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGALBLIN> GGALBLINs { get; set; } = new HashSet<GGALBLIN>();

    public virtual ICollection<GGALBLIN> Inverse_GGALBLIN_GAUNITIP_PRESENs_Navigation { get; set; } = new HashSet<GGALBLIN>();

    public virtual ICollection<GGALBLIN> Inverse_GGALBLIN_GAUNITIP_PRs_Navigation { get; set; } = new HashSet<GGALBLIN>();

    public virtual ICollection<GGALBLIN> Inverse_GGALBLIN_GAUNITIP_UNI1s_Navigation { get; set; } = new HashSet<GGALBLIN>();

    public virtual ICollection<GGALBLIN> Inverse_GGALBLIN_GAUNITIP_UNI2s_Navigation { get; set; } = new HashSet<GGALBLIN>();

    public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; } = new HashSet<GGPEDLIN>();

    public virtual ICollection<GGPEDLIN> Inverse_GGPEDLIN_GAUNITIP_PRESENs_Navigation { get; set; } = new HashSet<GGPEDLIN>();

    public virtual ICollection<GGPEDLIN> Inverse_GGPEDLIN_GAUNITIP_PRs_Navigation { get; set; } = new HashSet<GGPEDLIN>();

    public virtual ICollection<GGPEDLIN> Inverse_GGPEDLIN_GAUNITIP_UNI1s_Navigation { get; set; } = new HashSet<GGPEDLIN>();

    public virtual ICollection<GGPEDLIN> Inverse_GGPEDLIN_GAUNITIP_UNI2s_Navigation { get; set; } = new HashSet<GGPEDLIN>();

    public virtual ICollection<GGOFELIN> GGOFELINs { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_GAUNITIP_PRESENs_Navigation { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_GAUNITIP_PRs_Navigation { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_GAUNITIP_UNI1s_Navigation { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_GAUNITIP_UNI2s_Navigation { get; set; } = new HashSet<GGOFELIN>();

    public virtual ICollection<GAESTRUREV> GAESTRUREVs { get; set; } = new HashSet<GAESTRUREV>();
}
