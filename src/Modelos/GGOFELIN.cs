/*
 * Holds one line record keyed by the five GGOFECAB key values plus N_lin. It carries quantities,
 * prices, amounts, unit codes, classification codes and audit values. It belongs to a GGOFECAPIT
 * through the GGOFECAPIT reference and Ggofecapit_orden, and lists the GGPEDLIN records tied to
 * it. A line can also refer to up to three other GGOFELIN lines through its _pre, _ori and
 * N_lin_dto values, and each has an inverse collection. Every value is a plain property; no amount
 * is derived here.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGOFELIN
    {
        public GGOFELIN()
        {
        }

        /// <summary>
        /// Ggofecapit_orden is not a parameter, so a line built here reads Orden 0 for its group
        /// until a caller sets it. The key arguments are stored unchecked.
        /// </summary>
        public GGOFELIN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, short p_n_lin)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Tip_vc = p_tip_vc;
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            N_lin = p_n_lin;
        }

        public string Empgrupo_cod { get; set; } = null!;
        public string Emp_cod { get; set; } = null!;
        public string Tip_vc { get; set; } = null!;
        public string Ggofetip_cod { get; set; } = null!;
        public int N_ofe { get; set; }
        /// <summary>
        /// A short, like Orden, so it ranges from -32768 to 32767 and wraps silently under an
        /// unchecked cast from a larger int.
        /// </summary>
        public short N_lin { get; set; }
        public string Descrip { get; set; } = null!;
        /// <summary>
        /// These non-nullable decimals default to 0, so an unset quantity or price reads as zero.
        /// Unlike the nullable ones such as Pr_base, they cannot be told apart from a stored zero.
        /// </summary>
        public decimal C_uni1 { get; set; }
        public decimal C_uni2 { get; set; }
        public decimal Pr_precio { get; set; }
        public decimal I_netoext { get; set; }
        public decimal I_netoemp { get; set; }
        public decimal I_brutoemp { get; set; }
        public decimal I_costmedio { get; set; }
        public string Hist_sn { get; set; } = null!;
        public short? Item { get; set; }
        public DateTime? F_entrprev { get; set; }
        public string Ggplazotip_cod { get; set; } = null!;
        public short Ggofecapit_orden { get; set; }
        public string Cfcta_cod { get; set; } = null!;
        public string Emp_opc { get; set; } = null!;
        public string Empgrupo_opc { get; set; } = null!;
        public string Gaalmnom_cod { get; set; } = null!;
        public string Gaart_cod { get; set; } = null!;
        /// <summary>
        /// For nullable decimals, arithmetic with a null operand yields null. For example, I_portes
        /// + I_financ is null if either is null, so use GetValueOrDefault() where 0 is wanted.
        /// </summary>
        public decimal? Pr_base { get; set; }
        public string Impr_sn { get; set; } = null!;
        public decimal? I_comi { get; set; }
        public decimal? C_serv1 { get; set; }
        public decimal? C_serv2 { get; set; }
        public decimal? C_unipr { get; set; }
        public string? Gaunitip_uni1 { get; set; }
        public string? Gaunitip_uni2 { get; set; }
        public string Gaunitip_exped { get; set; } = null!;
        public string Gaunitip_presen { get; set; } = null!;
        public string? Gaunitip_pr { get; set; }
        public string Usrnom_cre { get; set; } = null!;
        public string Usrnom_mod { get; set; } = null!;
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        /// <summary>
        /// The _pre values form four nullable parts and the _ori values three, since _ori has no
        /// Tip_vc. They sit beside the matching GGOFELIN_N_LIN_PRE_Navigation and
        /// GGOFELIN_N_LIN_ORI_Navigation references, which nothing here keeps in step.
        /// </summary>
        public string? Tip_vc_pre { get; set; }
        public string? Ggofetip_cod_pre { get; set; }
        public int? N_ofe_pre { get; set; }
        public short? N_lin_pre { get; set; }
        public string? Ggofetip_cod_ori { get; set; }
        public int? N_ofe_ori { get; set; }
        public short? N_lin_ori { get; set; }
        public string? Obser { get; set; }
        /// <summary>
        /// Holds only a line number, with no other key parts of its own, next to the nullable
        /// GGOFELIN_N_LIN_DTO_Navigation reference.
        /// </summary>
        public short? N_lin_dto { get; set; }
        public string Ggdtotip_cod { get; set; } = null!;
        public string I_cosmedio_fijo_sn { get; set; } = null!;
        public string Cfivatip_cod { get; set; } = null!;
        public string? Mostrar_sn { get; set; }
        public string? Origen_lin { get; set; }
        public string? Ggestcampa_cod { get; set; }
        public decimal? I_portes { get; set; }
        public decimal? I_financ { get; set; }
        public decimal? I_dtorecgrl { get; set; }
        public decimal? Pj_margen { get; set; }
        public string? Origen_precio { get; set; }
        public decimal? Pj_margen_aut { get; set; }
        public decimal? I_impu { get; set; }
        public string? Tipo_reg { get; set; }
        public int? N_opor { get; set; }
        public string? Motivo_acep_dom { get; set; }
        public string? Motivo_rech_dom { get; set; }
        public string? Ggclatip_acep { get; set; }
        public string? Ggclasif_acep { get; set; }
        public string? Ggclasif_rech { get; set; }
        public string? Ggclatip_rech { get; set; }
        public string? Gatariftip_cod { get; set; }
        public decimal? I_brutogrp { get; set; }
        public decimal? I_netogrp { get; set; }
        public string Cfivazon_cod { get; set; } = null!;
        public string? Sf_ggofelin { get; set; }

        public virtual GAALMNOM GAALMNOM { get; set; } = null!;
        public virtual GAART GAART { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP { get; set; } = null!;
        /// <summary>
        /// Five GAUNITIP references are told apart only by name. The Gaunitip_uni1, Gaunitip_uni2,
        /// Gaunitip_exped, Gaunitip_presen and Gaunitip_pr strings are separate values that setting
        /// a reference does not change.
        /// </summary>
        public virtual GAUNITIP GAUNITIP { get; set; } = null!;
        public virtual GAUNITIP GAUNITIP_GAUNITIP_PRESEN_Navigation { get; set; } = null!;
        public virtual GAUNITIP GAUNITIP_GAUNITIP_PR_Navigation { get; set; } = null!;
        public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI1_Navigation { get; set; } = null!;
        public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI2_Navigation { get; set; } = null!;
        public virtual GGCLASIF? GGCLASIF { get; set; }
        public virtual GGCLASIF? GGCLASIF_GGCLASIF_RECH_Navigation { get; set; }
        public virtual GGOFECAPIT GGOFECAPIT { get; set; } = null!;
        /// <summary>
        /// These three self-references are nullable, like the _pre, _ori and _dto numbers they sit
        /// beside, so each must be null-checked before use.
        /// </summary>
        public virtual GGOFELIN? GGOFELIN_N_LIN_DTO_Navigation { get; set; }
        public virtual GGOFELIN? GGOFELIN_N_LIN_ORI_Navigation { get; set; }
        public virtual GGOFELIN? GGOFELIN_N_LIN_PRE_Navigation { get; set; }
        public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; } = new HashSet<GGPEDLIN>();
        /// <summary>
        /// Start as empty HashSets. Because GGOFELIN does not override Equals, two line objects
        /// with the same key values both stay in one set.
        /// </summary>
        public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_N_LIN_DTOs_Navigation { get; set; } = new HashSet<GGOFELIN>();
        public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_N_LIN_ORIs_Navigation { get; set; } = new HashSet<GGOFELIN>();
        public virtual ICollection<GGOFELIN> Inverse_GGOFELIN_N_LIN_PREs_Navigation { get; set; } = new HashSet<GGOFELIN>();
    }
}
