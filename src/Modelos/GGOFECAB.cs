/*
 * Holds one header record keyed by five values: Empgrupo_cod, Emp_cod, Tip_vc, Ggofetip_cod and
 * N_ofe. It also holds amounts, codes, dates and audit values, plus references to related records.
 * GGOFECAPIT carries the same five key values plus Orden, GGOFECAPITs collects those child
 * records, and each of them in turn holds GGOFELIN lines. A header can point to another GGOFECAB
 * through Ggofetip_rev and N_ofe_rev, and the reverse side is
 * Inverse_GGOFECAB_N_OFE_REVs_Navigation. The class has no logic, so callers alone keep keys,
 * references and collections consistent.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGOFECAB
    {
        public GGOFECAB()
        {
        }

        /// <summary>
        /// Stores the five key arguments unchecked. Every other value keeps its default: F_ofe
        /// reads 0001-01-01, N_ofe_rev and N_revision read 0, and the non-nullable strings stay
        /// null.
        /// </summary>
        public GGOFECAB(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Tip_vc = p_tip_vc;
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
        }

        public string Empgrupo_cod { get; set; } = null!;
        public string Emp_cod { get; set; } = null!;
        public string Tip_vc { get; set; } = null!;
        public string Ggofetip_cod { get; set; } = null!;
        /// <summary>
        /// An int, so the largest value it can hold is 2,147,483,647. Nothing here assigns or
        /// increments it.
        /// </summary>
        public int N_ofe { get; set; }
        public string Empgrupo_opc { get; set; } = null!;
        public string Tip_vcap_opc { get; set; } = null!;
        public int? Ggclipr_cod { get; set; }
        public int? Central_cod { get; set; }
        public string Rsocial_cod { get; set; } = null!;
        /// <summary>
        /// Non-nullable, unlike F_creacion and F_caducidad, so an unset value reads as
        /// DateTime.MinValue rather than null. Any "not set" check must compare against that value.
        /// </summary>
        public DateTime F_ofe { get; set; }
        public string Atte { get; set; } = null!;
        public string Su_ref_ofe { get; set; } = null!;
        public string Rsocial_opc { get; set; } = null!;
        public string Rsocdir_dirfac { get; set; } = null!;
        public string Rsocdir_direnv { get; set; } = null!;
        public string Rsoccondi_cod { get; set; } = null!;
        public string Rsocvacnom_cod { get; set; } = null!;
        public string Ggmenvio_cod { get; set; } = null!;
        public string? Rsocdomic_cod { get; set; }
        public string Cif_fob { get; set; } = null!;
        public string Impr_sn { get; set; } = null!;
        public string Portpag_sn { get; set; } = null!;
        public string Gatariftip_cod { get; set; } = null!;
        /// <summary>
        /// Plain stored totals that default to 0. Nothing in this class recomputes them from the
        /// GGOFELIN lines, so they change only when assigned.
        /// </summary>
        public decimal I_linext { get; set; }
        public decimal I_ofeext { get; set; }
        public string Monedas_cod { get; set; } = null!;
        public decimal I_paridad { get; set; }
        public string Ggestado_cod { get; set; } = null!;
        public byte? Gvfacnivel_cod { get; set; }
        public string Ggestcampa_cod { get; set; } = null!;
        public string Ggplazotip_cod { get; set; } = null!;
        public string Hist_sn { get; set; } = null!;
        public string Rsocial_condi { get; set; } = null!;
        public DateTime? Ggaval_f_vencim { get; set; }
        public string Ggaval_cod { get; set; } = null!;
        public string Usrnom_cre { get; set; } = null!;
        public string Usrnom_mod { get; set; } = null!;
        public DateTime? F_creacion { get; set; }
        public DateTime? F_modificacion { get; set; }
        public int? Gvagente_cod { get; set; }
        public int? Ggclipr_fac { get; set; }
        /// <summary>
        /// Together with N_ofe_rev, names the header this one refers to. Both are non-nullable, so
        /// unset reads as null and 0, while the matching reference GGOFECAB_N_OFE_REV_Navigation is
        /// nullable.
        /// </summary>
        public string Ggofetip_rev { get; set; } = null!;
        public int N_ofe_rev { get; set; }
        public short N_revision { get; set; }
        public string Rsocial_direnv { get; set; } = null!;
        public string Parifija_sn { get; set; } = null!;
        public short? Ggbloqsit_n_sec { get; set; }
        public string Ggclipr_bloqueo { get; set; } = null!;
        public string Ggfacagrup_cod { get; set; } = null!;
        public DateTime? F_impr { get; set; }
        public string Cfivalibro_cod { get; set; } = null!;
        public string Cfivaclase_cod { get; set; } = null!;
        public string Enviado_sn { get; set; } = null!;
        public string? Origen_portpag { get; set; }
        public DateTime? F_caducidad { get; set; }
        public string? Ggestcampa_mkt { get; set; }
        public string Cfivazon_def { get; set; } = null!;
        public string? Proceso { get; set; }
        public string Sf_oportunidad { get; set; } = null!;
        public string Sf_quote { get; set; } = null!;

        public virtual EMP EMP { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP { get; set; } = null!;
        /// <summary>
        /// Three GGCLIPR references sit side by side and are told apart only by name. Two are
        /// nullable, and GGCLIPR_GGCLIPR_COD_Navigation is marked non-nullable yet starts null.
        /// </summary>
        public virtual GGCLIPR? GGCLIPR { get; set; }
        public virtual GGCLIPR? GGCLIPR_CENTRAL_COD_Navigation { get; set; }
        public virtual GGCLIPR GGCLIPR_GGCLIPR_COD_Navigation { get; set; } = null!;
        public virtual GGMENVIO GGMENVIO { get; set; } = null!;
        public virtual GGOFECAB? GGOFECAB_N_OFE_REV_Navigation { get; set; }
        public virtual GVAGENTE? GVAGENTE { get; set; }
        public virtual RSOCCONDI RSOCCONDI { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR_RSOCDIR_DIRFAC_Navigation { get; set; } = null!;
        public virtual RSOCDOMIC? RSOCDOMIC { get; set; }
        public virtual RSOCIAL RSOCIAL { get; set; } = null!;
        public virtual RSOCVACNOM RSOCVACNOM { get; set; } = null!;
        /// <summary>
        /// The two USRNOM references sit beside the Usrnom_cre and Usrnom_mod strings, and nothing
        /// syncs them. Setting one string leaves the matching reference unchanged.
        /// </summary>
        public virtual USRNOM USRNOM { get; set; } = null!;
        public virtual USRNOM USRNOM_USRNOM_MOD_Navigation { get; set; } = null!;
        public virtual ICollection<GGOFECAPIT> GGOFECAPITs { get; set; } = new HashSet<GGOFECAPIT>();
        /// <summary>
        /// Collects the headers whose revision reference points at this one. It starts as an empty
        /// HashSet and uses reference equality, because GGOFECAB does not override Equals.
        /// </summary>
        public virtual ICollection<GGOFECAB> Inverse_GGOFECAB_N_OFE_REVs_Navigation { get; set; } = new HashSet<GGOFECAB>();
    }
}
