/*
 * Holds one header record keyed by Empgrupo_cod, Emp_cod, Tip_vc, Ggpedtip_cod and N_pedido, with
 * a layout much like GGOFECAB plus more date, transport and planning values. It holds collections
 * of GGPEDLIN and GPOF records. It can refer to another GGPEDCAB through Ggpedtip_rev and
 * N_pedido_rev, whose reverse side is Inverse_GGPEDCAB_N_PEDIDO_REVs_Navigation. The class only
 * stores values, so callers keep codes, references and collections consistent.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGPEDCAB
    {
        public GGPEDCAB()
        {
        }

        /// <summary>
        /// Stores the five key arguments unchecked. Ggclipr_cod and Ggclipr_fac then read 0, F_ped
        /// reads DateTime.MinValue, and the non-nullable strings stay null.
        /// </summary>
        public GGPEDCAB(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Tip_vc = p_tip_vc;
            Ggpedtip_cod = p_ggpedtip_cod;
            N_pedido = p_n_pedido;
        }

        public string Empgrupo_cod { get; set; } = null!;
        public string Emp_cod { get; set; } = null!;
        public string Tip_vc { get; set; } = null!;
        public string Ggpedtip_cod { get; set; } = null!;
        public int N_pedido { get; set; }
        public string Empgrupo_opc { get; set; } = null!;
        public string Tip_vcap_opc { get; set; } = null!;
        /// <summary>
        /// An int here, not int? as in GGOFECAB, so an unset value reads as 0 rather than null. The
        /// same holds for Ggclipr_fac.
        /// </summary>
        public int Ggclipr_cod { get; set; }
        public int? Central_cod { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as 0001-01-01. The optional dates further down are
        /// nullable instead.
        /// </summary>
        public DateTime F_ped { get; set; }
        public string Atte { get; set; } = null!;
        public string Su_ref_ped { get; set; } = null!;
        public string Rsocial_opc { get; set; } = null!;
        public string Rsocdir_fac { get; set; } = null!;
        public string Rsocial_condi { get; set; } = null!;
        public string Rsocdir_env { get; set; } = null!;
        public string Rsoccondi_cod { get; set; } = null!;
        public string Rsocdomic_cod { get; set; } = null!;
        public string Rsocvacnom_cod { get; set; } = null!;
        public string Cif_fob { get; set; } = null!;
        public string Impr_sn { get; set; } = null!;
        public string Portpag_sn { get; set; } = null!;
        public string Gatariftip_cod { get; set; } = null!;
        public decimal I_linext { get; set; }
        public decimal I_pedext { get; set; }
        public string Monedas_cod { get; set; } = null!;
        public string Parifija_sn { get; set; } = null!;
        public decimal I_paridad { get; set; }
        public string Ggestado_cod { get; set; } = null!;
        public string Ggmenvio_cod { get; set; } = null!;
        public byte? Gvfacnivel_cod { get; set; }
        public string Ggestcampa_cod { get; set; } = null!;
        public string Hist_sn { get; set; } = null!;
        /// <summary>
        /// F_facautini, F_facautfin and C_mesesper are each nullable and independent. Nothing here
        /// checks that the start date comes before the end date.
        /// </summary>
        public DateTime? F_facautini { get; set; }
        public DateTime? F_facautfin { get; set; }
        public short? C_mesesper { get; set; }
        public DateTime? Ggaval_f_vencim { get; set; }
        public string Ggaval_cod { get; set; } = null!;
        public string Ggvehiculo_cod { get; set; } = null!;
        public int? N_exped { get; set; }
        public string Usrnom_cre { get; set; } = null!;
        public string Usrnom_mod { get; set; } = null!;
        public DateTime? F_creacion { get; set; }
        public DateTime? F_modificacion { get; set; }
        public int? Gvagente_cod { get; set; }
        public DateTime? F_valor { get; set; }
        public int Ggclipr_fac { get; set; }
        public short? Ggbloqsit_n_sec { get; set; }
        public string Rsocial_direnv { get; set; } = null!;
        /// <summary>
        /// Ggpedtip_rev and N_pedido_rev are non-nullable, so unset reads as null and 0.
        /// GGPEDCAB_N_PEDIDO_REV_Navigation is marked non-nullable yet starts null, so readers must
        /// still check it for null.
        /// </summary>
        public string Ggpedtip_rev { get; set; } = null!;
        public int N_pedido_rev { get; set; }
        public short N_revision { get; set; }
        public string Ggclipr_bloqueo { get; set; } = null!;
        public string Ggfacagrup_cod { get; set; } = null!;
        public DateTime? F_impr { get; set; }
        public string Rsocial_trans { get; set; } = null!;
        public string Rsocdir_trans { get; set; } = null!;
        public string Ggmodtr_cod { get; set; } = null!;
        public string Cfivalibro_cod { get; set; } = null!;
        public string Cfivaclase_cod { get; set; } = null!;
        public string Gaalmnom_trasp { get; set; } = null!;
        public string Enviado_sn { get; set; } = null!;
        public string? Origen_portpag { get; set; }
        public string Movi_esrp { get; set; } = null!;
        public string Ggestcampa_mkt { get; set; } = null!;
        /// <summary>
        /// A long? unlike the int keys, and the only 64-bit value in this class. Null means no
        /// value stored.
        /// </summary>
        public long? Id_envio { get; set; }
        public string Ggpedficint_origen { get; set; } = null!;
        public string Albval_sn { get; set; } = null!;
        public string Cfivazon_def { get; set; } = null!;
        public DateTime? F_planif { get; set; }
        public DateTime? F_recog { get; set; }
        public DateTime? F_planif_secun { get; set; }
        public DateTime? F_recog_secun { get; set; }
        public string? Proceso { get; set; }
        public string Sf_ggpedcab { get; set; } = null!;

        /// <summary>
        /// Three GGCLIPR references, marked non-nullable but starting null, are told apart only by
        /// name. Ggclipr_cod and Ggclipr_fac do not update them.
        /// </summary>
        public virtual GGCLIPR GGCLIPR { get; set; } = null!;
        public virtual EMP EMP { get; set; } = null!;
        public virtual GAALMNOM GAALMNOM { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP { get; set; } = null!;
        public virtual GGCLIPR GGCLIPR_GGCLIPR_FAC_Navigation { get; set; } = null!;
        public virtual GGCLIPR GGCLIPR_GGCLIPR_COD_Navigation { get; set; } = null!;
        public virtual GGMENVIO GGMENVIO { get; set; } = null!;
        public virtual GGPEDCAB GGPEDCAB_N_PEDIDO_REV_Navigation { get; set; } = null!;
        public virtual GVAGENTE? GVAGENTE { get; set; }
        public virtual RSOCCONDI RSOCCONDI { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR_RSOCDIR_FAC_Navigation { get; set; } = null!;
        /// <summary>
        /// Three RSOCDIR references sit beside the Rsocdir_fac, Rsocdir_env and Rsocdir_trans
        /// strings, and nothing here links each string to a reference.
        /// </summary>
        public virtual RSOCDIR RSOCDIR_RSOCDIR_TRANS_Navigation { get; set; } = null!;
        public virtual RSOCDOMIC RSOCDOMIC { get; set; } = null!;
        public virtual RSOCVACNOM RSOCVACNOM { get; set; } = null!;
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new header has no lines, GPOF records
        /// or revisions until callers add them.
        /// </summary>
        public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; } = new HashSet<GGPEDLIN>();
        public virtual ICollection<GPOF> GPOFs { get; set; } = new HashSet<GPOF>();
        public virtual ICollection<GGPEDCAB> Inverse_GGPEDCAB_N_PEDIDO_REVs_Navigation { get; set; } = new HashSet<GGPEDCAB>();
    }
}
