/*
 * Holds one GGCLATIP record, keyed by the two strings the second constructor sets, with many
 * optional string, short and byte settings and links to related types. Like GGCLASIF, it refers to
 * its own type through a single reference and an inverse collection. It also holds both a single
 * GGCLASIF reference and a GGCLASIF collection, each assigned independently.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLATIP
{
    public GGCLATIP()
    {
    }

    public GGCLATIP(string p_tip_vc, string p_cod)
    {
        Tip_vc = p_tip_vc;
        Cod = p_cod;
    }

    public string Tip_vc { get; set; }

    public string Cod { get; set; }

    public string? Descrip { get; set; }

    public string? Num_sn { get; set; }

    /// <summary>
    /// N_digitos is a short? and N_decim a byte?, so N_decim can hold only 0 to 255 or null.
    /// </summary>
    public short? N_digitos { get; set; }

    public byte? N_decim { get; set; }

    public string? Codlibre_sn { get; set; }

    public string? Obliclipr_sn { get; set; }

    public string? Tip_vc_pad { get; set; }

    public string? Ggclatip_pad { get; set; }

    public string? Clasif_sn { get; set; }

    public string? Obliofe_sno { get; set; }

    public string? Obliped_sno { get; set; }

    public string? Oblialb_sno { get; set; }

    public string? Obliage_sno { get; set; }

    public string? Ggclatip_agr { get; set; }

    public string? Ggclasif_agr { get; set; }

    public string? Multiple_sn { get; set; }

    public string? Oblirhsoc_sno { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Oblirsoc_sno { get; set; }

    public short? Orden { get; set; }

    public string? Oblicta_sno { get; set; }

    public string? Oblinok_sno { get; set; }

    public string? Oblinok_tipo { get; set; }

    public string? Obliaie_sno { get; set; }

    public string? Oblierg_sno { get; set; }

    public string? Obliins_sno { get; set; }

    public string? Obliobj_sno { get; set; }

    public string? Oblisub_sno { get; set; }

    /// <summary>
    /// The single reference and the collection of the same type are separate properties; filling
    /// GGCLASIFs does not set GGCLASIF.
    /// </summary>
    public virtual GGCLASIF? GGCLASIF { get; set; }

    public virtual ICollection<GGCLASIF> GGCLASIFs { get; set; } = new HashSet<GGCLASIF>();

    public virtual GGCLATIP? GGCLATIP_GGCLATIP_PAD_Navigation { get; set; }

    /// <summary>
    /// The collections start as empty HashSets, so a freshly built instance reports zero related
    /// items rather than null.
    /// </summary>
    public virtual ICollection<GGCLICLASI> GGCLICLASIs { get; set; } = new HashSet<GGCLICLASI>();

    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGCLATIP> Inverse_GGCLATIP_GGCLATIP_PADs_Navigation { get; set; } = new HashSet<GGCLATIP>();
}
