/*
 * Holds one GGCLIPR record: three scalars set by the second constructor, a large set of optional
 * strings, dates, decimals and small integers, then many single references and collections of
 * related types. The type refers to itself through two single references, each with an Inverse_
 * collection, and no code here keeps scalars, references and collections in step. Several related
 * types appear more than once, so callers must pick the property by name rather than by type.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLIPR
{
    /// <summary>
    /// Leaves Empgrupo_cod and Tip_vc null and Cod, Gvfacnivel_cod and Ggclipr_fac at 0.
    /// </summary>
    public GGCLIPR()
    {
    }

    /// <summary>
    /// Sets only Empgrupo_cod, Tip_vc and Cod; the other two non-nullable value types,
    /// Gvfacnivel_cod and Ggclipr_fac, stay at 0. For example, new GGCLIPR("A", "B", 7) yields Cod
    /// 7 and Ggclipr_fac 0, not 7.
    /// </summary>
    public GGCLIPR(string p_empgrupo_cod, string p_tip_vc, int p_cod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Tip_vc = p_tip_vc;
        Cod = p_cod;
    }

    public string Empgrupo_cod { get; set; }

    public string Tip_vc { get; set; }

    public int Cod { get; set; }

    public string? Nombre { get; set; }

    public string? Rsocial_cod { get; set; }

    public string? Rsocial_opc { get; set; }

    public string? Rsocdir_fac { get; set; }

    public string? Rsocial_condi { get; set; }

    public string? Rsoccondi_def { get; set; }

    public string? Rsocvacnom_cod { get; set; }

    public string? Rsocdomic_cod { get; set; }

    public string? Rsocdir_env { get; set; }

    public string? Rsocdir_pag { get; set; }

    public string? Web { get; set; }

    public decimal? Riesgocon { get; set; }

    public string? Portes_pd { get; set; }

    public string? Albval_sn { get; set; }

    public string? Detaliva_sn { get; set; }

    public byte? Tipfactalb { get; set; }

    /// <summary>
    /// A non-nullable byte, so unlike the byte? fields around it, it never reads null and holds
    /// only 0 to 255.
    /// </summary>
    public byte Gvfacnivel_cod { get; set; }

    public string? Autdoc_opc { get; set; }

    public byte? N_copfactu { get; set; }

    public byte? N_copfaccli { get; set; }

    public string? Calidad_sn { get; set; }

    public DateTime? F_alta { get; set; }

    public DateTime? F_baja { get; set; }

    public string? Ncodprove { get; set; }

    public string? Calificacion { get; set; }

    public DateTime? F_ult_ope { get; set; }

    public string? Ggmenvio_cod { get; set; }

    public string? Ggvehiculo_cod { get; set; }

    public string? Empgrupo_opc { get; set; }

    public string? Monedas_cod { get; set; }

    public string? Ggestado_cod { get; set; }

    public string? Central_tip_vc { get; set; }

    /// <summary>
    /// Central_cod is int? and can be null, whereas Ggclipr_fac below is a plain int that defaults
    /// to 0. Code that tests for an absent value can check for null on Central_cod but has no null
    /// to check on Ggclipr_fac.
    /// </summary>
    public int? Central_cod { get; set; }

    public string? Emp_master { get; set; }

    public string? Gatariftip_def { get; set; }

    public string? Idiomas_cod { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    /// <summary>
    /// Named F_creacion and F_modificacion here, while the other classes use F_cre and F_mod for
    /// their DateTime? pair, so shared code cannot rely on one property name.
    /// </summary>
    public DateTime? F_creacion { get; set; }

    public DateTime? F_modificacion { get; set; }

    public int? Gvagente_cod { get; set; }

    public string? Usrnom_mod_rgo { get; set; }

    public int Ggclipr_fac { get; set; }

    public string? Gaunitip_pr { get; set; }

    public string? Factutipo_cod { get; set; }

    public string? Cfivalibro_cod { get; set; }

    public string? Ggalbtip_cod { get; set; }

    public string? Tr_viaopc { get; set; }

    public string? Ggfacagrup_cod { get; set; }

    public string? Rsocdir_cor { get; set; }

    public string? Rgo_ilimitado { get; set; }

    public string? Subcontrata_sn { get; set; }

    public string? Empgrupo_vta { get; set; }

    public string? Emp_vta { get; set; }

    public string? Tip_vc_vta { get; set; }

    public string? Ggpedtip_vta { get; set; }

    public string? Gpoftip_vta { get; set; }

    public string? Tip_vc_ggclatip_vta { get; set; }

    public string? Ggclatip_vta { get; set; }

    public string? Modo_firma_fact { get; set; }

    public string? Tipo_aplic_impu { get; set; }

    public string? Disponibilidad_gne { get; set; }

    public int? Gvagente_del { get; set; }

    public string? Sf_ggclipr { get; set; }

    /// <summary>
    /// FACTURASs and Inverse_FACTURAS_GGCLIPR_CODs_Navigation are distinct sets of the same type.
    /// The same holds for the three GGALBCAB, three GGOFECAB and three GGPEDCAB collections, so an
    /// item added to one is not visible through the others.
    /// </summary>
    public virtual ICollection<FACTURAS> FACTURASs { get; set; } = new HashSet<FACTURAS>();

    public virtual ICollection<FACTURAS> Inverse_FACTURAS_GGCLIPR_CODs_Navigation { get; set; } = new HashSet<FACTURAS>();

    /// <summary>
    /// A nullable self-reference. GGCLIPR_GGCLIPR_FAC_Navigation further down is the other
    /// self-reference; it is declared non-nullable, though nothing here sets it.
    /// </summary>
    public virtual GGCLIPR? GGCLIPR_CENTRAL_COD_Navigation { get; set; }

    public virtual EMPGRUPO EMPGRUPO { get; set; }

    /// <summary>
    /// EMP and EMP_EMP_VTA_Navigation share a type, as do the two GVAGENTE, four RSOCDIR and three
    /// USRNOM references below. Each is a separate property, and no constructor sets any of them,
    /// so all read null on a new instance.
    /// </summary>
    public virtual EMP EMP { get; set; }

    public virtual EMP EMP_EMP_VTA_Navigation { get; set; }

    public virtual GATARIFTIP GATARIFTIP { get; set; }

    public virtual GAUNITIP GAUNITIP { get; set; }

    public virtual GGCLATIP GGCLATIP { get; set; }

    public virtual GGCLIPR GGCLIPR_GGCLIPR_FAC_Navigation { get; set; }

    public virtual GGMENVIO GGMENVIO { get; set; }

    public virtual GPOFTIP GPOFTIP { get; set; }

    public virtual GVAGENTE GVAGENTE { get; set; }

    public virtual GVAGENTE GVAGENTE_GVAGENTE_COD_Navigation { get; set; }

    public virtual RSOCCONDI RSOCCONDI { get; set; }

    public virtual RSOCDIR RSOCDIR { get; set; }

    public virtual RSOCDIR RSOCDIR_RSOCDIR_ENV_Navigation { get; set; }

    public virtual RSOCDIR RSOCDIR_RSOCDIR_FAC_Navigation { get; set; }

    public virtual RSOCDIR RSOCDIR_RSOCDIR_PAG_Navigation { get; set; }

    public virtual RSOCDOMIC RSOCDOMIC { get; set; }

    public virtual RSOCIAL RSOCIAL { get; set; }

    public virtual RSOCVACNOM RSOCVACNOM { get; set; }

    public virtual USRNOM USRNOM { get; set; }

    public virtual USRNOM USRNOM_USRNOM_MOD_Navigation { get; set; }

    public virtual USRNOM USRNOM_USRNOM_MOD_RGO_Navigation { get; set; }

    public virtual ICollection<GAALMNOM> GAALMNOMs { get; set; } = new HashSet<GAALMNOM>();

    public virtual ICollection<GAART> GAARTs { get; set; } = new HashSet<GAART>();

    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGALBCAB> Inverse_GGALBCAB_GGCLIPR_FACs_Navigation { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGALBCAB> Inverse_GGALBCAB_GGCLIPR_CODs_Navigation { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGCLICLASI> GGCLICLASIs { get; set; } = new HashSet<GGCLICLASI>();

    public virtual ICollection<GGCLICONTDEF> GGCLICONTDEFs { get; set; } = new HashSet<GGCLICONTDEF>();

    public virtual ICollection<GGCLIIMPU> GGCLIIMPUs { get; set; } = new HashSet<GGCLIIMPU>();

    /// <summary>
    /// Inverse collections for the two self-references. Assigning this object to another instance's
    /// single reference does not add that instance here.
    /// </summary>
    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_CENTRAL_CODs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_GGCLIPR_FACs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGMENVIO> GGMENVIOs { get; set; } = new HashSet<GGMENVIO>();

    public virtual ICollection<GVAGENTE> GVAGENTEs { get; set; } = new HashSet<GVAGENTE>();

    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GGOFECAB> Inverse_GGOFECAB_CENTRAL_CODs_Navigation { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GGOFECAB> Inverse_GGOFECAB_GGCLIPR_CODs_Navigation { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

    public virtual ICollection<GGPEDCAB> Inverse_GGPEDCAB_GGCLIPR_FACs_Navigation { get; set; } = new HashSet<GGPEDCAB>();

    public virtual ICollection<GGPEDCAB> Inverse_GGPEDCAB_GGCLIPR_CODs_Navigation { get; set; } = new HashSet<GGPEDCAB>();

    public virtual ICollection<GPOF> GPOFs { get; set; } = new HashSet<GPOF>();

    public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; } = new HashSet<GPARTFASES>();

    public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();

    public string? ROWID { get; set; }
}
