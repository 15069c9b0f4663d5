/*
 * A plain data holder whose second constructor requires five values (Empgrupo_cod, Emp_cod,
 * Tip_vc, Ggalbtip_cod and N_albaran) and sets nothing else. It carries many optional string,
 * number and date fields, creator and modifier fields with their dates, single references to
 * related records, and one collection of GGALBLIN items. No member keeps a scalar code and its
 * matching reference in step. For example, changing Ggclipr_cod does not change the GGCLIPR
 * property, so a caller has to keep both consistent.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGALBCAB
{
    public GGALBCAB()
    {
    }

    /// <summary>
    /// The parameters are assigned in the same order as they are listed. Non-nullable value fields
    /// keep their defaults: Ggclipr_cod and Ggclipr_fac become 0 and F_albaran becomes
    /// DateTime.MinValue.
    /// </summary>
    public GGALBCAB(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int p_n_albaran)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Tip_vc = p_tip_vc;
        Ggalbtip_cod = p_ggalbtip_cod;
        N_albaran = p_n_albaran;
    }

    /// <summary>
    /// The four string fields set by the second constructor are declared non-nullable but start as
    /// null when the parameterless constructor is used.
    /// </summary>
    public string Empgrupo_cod { get; set; } = null!;

    public string Emp_cod { get; set; } = null!;

    public string Tip_vc { get; set; } = null!;

    public string Ggalbtip_cod { get; set; } = null!;

    public int N_albaran { get; set; }

    public string? Empgrupo_opc { get; set; }

    public string? Emp_opc { get; set; }

    public string? Tip_vc_opc { get; set; }

    /// <summary>
    /// Being a plain int, an unset value reads as 0, which cannot be told apart from a stored 0.
    /// </summary>
    public int Ggclipr_cod { get; set; }

    public int? Central_cod { get; set; }

    /// <summary>
    /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null; code checking
    /// for "no date" must test for that value.
    /// </summary>
    public DateTime F_albaran { get; set; }

    public string? Atte { get; set; }

    public string? Su_ref_alb { get; set; }

    public string? Rsocial_opc { get; set; }

    public string? Rsocdirfac_cod { get; set; }

    public string? Rsocial_condi { get; set; }

    public string? Rsocdirenv_cod { get; set; }

    public string? Rsoccondi_cod { get; set; }

    public string? Rsocdomic_cod { get; set; }

    public string? Rsocvacnom_cod { get; set; }

    public string? Cif_fob { get; set; }

    public string? Val_sn { get; set; }

    public string? Impr_sn { get; set; }

    public string? Portpag_sn { get; set; }

    public long? C_bultos { get; set; }

    public decimal? C_peso { get; set; }

    public decimal? C_volumen { get; set; }

    public string? Gatariftip_cod { get; set; }

    public decimal? I_linext { get; set; }

    public decimal? I_albext { get; set; }

    public string? Monedas_cod { get; set; }

    public string? Parifija_sn { get; set; }

    public decimal? I_paridad { get; set; }

    public string? Ggestado_cod { get; set; }

    public string? Ggvehiculo_cod { get; set; }

    public string? Ggmenvio_cod { get; set; }

    /// <summary>
    /// The byte type limits this to 0 through 255, and null means no value.
    /// </summary>
    public byte? Gvfacnivel_cod { get; set; }

    public string? Cfatolin_cfejerc { get; set; }

    public string? Cfatolin_cfatodiari { get; set; }

    public int? Cfatolin_refer { get; set; }

    public int? Cfatolin_linea { get; set; }

    public string? Facturas_cfivalibro { get; set; }

    public string? Facturas_factutipo { get; set; }

    public int? N_factura { get; set; }

    public string? Ggestcampa_cod { get; set; }

    public string? Albgtos_sn { get; set; }

    public int? N_exped { get; set; }

    public string? Hist_sn { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_creacion { get; set; }

    public DateTime? F_modificacion { get; set; }

    public int? Gvagente_cod { get; set; }

    public string? Ggaval_cod { get; set; }

    public DateTime? F_valor { get; set; }

    /// <summary>
    /// Like Ggclipr_cod, this defaults to 0 when unset.
    /// </summary>
    public int Ggclipr_fac { get; set; }

    /// <summary>
    /// As a short, values must fit from -32768 to 32767; larger numbers cannot be stored here.
    /// </summary>
    public short? Ggbloqsit_n_sec { get; set; }

    public string? Gaalmnom_trasp { get; set; }

    public string? Rsocial_direnv { get; set; }

    public string? Ggclipr_bloqueo { get; set; }

    public decimal? I_portes { get; set; }

    public string? I_portes_fijo { get; set; }

    public string? Ggfacagrup_cod { get; set; }

    public DateTime? F_impr { get; set; }

    public string? Rsocial_trans { get; set; }

    public string? Rsocdir_trans { get; set; }

    public string? Ggmodtr_cod { get; set; }

    public string? Cfivalibro_cod { get; set; }

    public string? Cfivaclase_cod { get; set; }

    public int? N_in_cmr { get; set; }

    public string? Parifija_sn_alb { get; set; }

    public decimal? I_paridad_alb { get; set; }

    public short? N_cert { get; set; }

    public string? Enviado_sn { get; set; }

    public string? Origen_portpag { get; set; }

    public string? Ggestcampa_mkt { get; set; }

    public decimal? Audsid { get; set; }

    public string? Tipo_doc { get; set; }

    public long? Spficint_id_envio { get; set; }

    public string? Spficint_origen { get; set; }

    public string? Spficint_tipo_doc { get; set; }

    public string? Cfivazon_def { get; set; }

    public string? Consumido_sn { get; set; }

    public string? Sf_ggalbcab { get; set; }

    /// <summary>
    /// Starts as an empty HashSet, so items can be added right after construction; adding the same
    /// instance twice keeps one entry.
    /// </summary>
    public virtual ICollection<GGALBLIN> GGALBLINs { get; set; } = new HashSet<GGALBLIN>();

    /// <summary>
    /// Declared non-nullable, but it is null until something assigns it, so reading it on a freshly
    /// built object returns null.
    /// </summary>
    public virtual EMP EMP { get; set; } = null!;

    public virtual FACTURAS? FACTURAS { get; set; }

    public virtual GAALMNOM? GAALMNOM { get; set; }

    public virtual GATARIFTIP? GATARIFTIP { get; set; }

    /// <summary>
    /// There are three separate GGCLIPR references and two integer fields. Nothing in this class
    /// links any particular reference to Ggclipr_cod or Ggclipr_fac, so each has to be set on its
    /// own.
    /// </summary>
    public virtual GGCLIPR GGCLIPR { get; set; } = null!;

    public virtual GGCLIPR GGCLIPR_GGCLIPR_FAC_Navigation { get; set; } = null!;

    public virtual GGCLIPR GGCLIPR_GGCLIPR_COD_Navigation { get; set; } = null!;

    public virtual GGMENVIO? GGMENVIO { get; set; }

    public virtual GVAGENTE? GVAGENTE { get; set; }

    public virtual RSOCCONDI? RSOCCONDI { get; set; }

    /// <summary>
    /// Three independent RSOCDIR references, each optional. A null reference here says nothing
    /// about whether the related string codes are filled.
    /// </summary>
    public virtual RSOCDIR? RSOCDIR { get; set; }

    public virtual RSOCDIR? RSOCDIR_RSOCDIRENV_COD_Navigation { get; set; }

    public virtual RSOCDIR? RSOCDIR_RSOCDIR_TRANS_Navigation { get; set; }

    public virtual RSOCDOMIC? RSOCDOMIC { get; set; }

    public virtual RSOCVACNOM? RSOCVACNOM { get; set; }

    /// <summary>
    /// These two references sit beside the Usrnom_cre and Usrnom_mod strings, and the class does
    /// not keep the strings and the references in step.
    /// </summary>
    public virtual USRNOM? USRNOM { get; set; }

    public virtual USRNOM? USRNOM_USRNOM_MOD_Navigation { get; set; }
}
