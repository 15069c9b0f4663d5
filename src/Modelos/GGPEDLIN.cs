/*
 * Holds one GGPEDLIN record as plain mutable properties with no behaviour of its own: scalar
 * columns, single references to related entities, and collections of entities that point back to
 * it. The six-argument constructor sets only Empgrupo_cod, Emp_cod, Tip_vc, Ggpedtip_cod, N_pedido
 * and N_lin, and every other property keeps its default until assigned. Nothing in the class keeps
 * a code string and the reference beside it in step, so callers must set both sides themselves.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGPEDLIN
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so items can be added right after
        /// construction without a null check; it becomes null only if a caller assigns null through
        /// the public setter.
        /// </summary>
        public virtual ICollection<GGALBLIN> GGALBLINs { get; set; } = new HashSet<GGALBLIN>();
        /// <summary>
        /// GGPEDLIN overrides neither Equals nor GetHashCode, so this set compares by reference:
        /// two separate instances with the same N_pedido and N_lin both stay in it. Adding a line
        /// here does not set its GGPEDLIN_N_LIN_DTO_Navigation, and setting that property does not
        /// add the line here.
        /// </summary>
        public virtual ICollection<GGPEDLIN> Inverse_GGPEDLIN_N_LIN_DTOs_Navigation { get; set; } = new HashSet<GGPEDLIN>();
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();

        /// <summary>
        /// Leaves every string null, N_pedido and N_lin at 0 and the non-nullable decimals at 0;
        /// the collections are still created empty by their initializers.
        /// </summary>
        public GGPEDLIN() { }

        /// <summary>
        /// p_n_lin is a short, so a caller holding an int must cast, and in an unchecked context
        /// 40000 becomes -25536 instead of failing. No argument is checked, so null codes are
        /// stored as given.
        /// </summary>
        public GGPEDLIN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido, short p_n_lin)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Tip_vc = p_tip_vc;
            Ggpedtip_cod = p_ggpedtip_cod;
            N_pedido = p_n_pedido;
            N_lin = p_n_lin;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Tip_vc { get; set; }
        public string Ggpedtip_cod { get; set; }
        public int N_pedido { get; set; }
        public short N_lin { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public string Gaart_cod { get; set; }
        public string Descrip { get; set; }
        public string Gaalmnom_cod { get; set; }
        /// <summary>
        /// C_uni1 through I_netoemp, and I_costmedio, are non-nullable decimals, so an unset value
        /// reads as 0; the decimal? fields such as I_comi can tell unset apart from zero.
        /// </summary>
        public decimal C_uni1 { get; set; }
        public decimal C_uni2 { get; set; }
        public decimal Pr_precio { get; set; }
        public decimal I_brutoemp { get; set; }
        public decimal I_netoext { get; set; }
        public decimal I_netoemp { get; set; }
        public string Cfcta_cod { get; set; }
        public string Hist_sn { get; set; }
        public string Ggplazotip_cod { get; set; }
        public decimal? C_resfirm1 { get; set; }
        public decimal? C_resfirm2 { get; set; }
        public DateTime? F_entrprev { get; set; }
        public DateTime? F_entrconf { get; set; }
        public decimal I_costmedio { get; set; }
        public string Lanzam_prior { get; set; }
        public string Tip_vc_opc { get; set; }
        public string Ggofetip_cod { get; set; }
        public int? Ggofelin_n_ofe { get; set; }
        public short? Ggofelin_n_lin { get; set; }
        public decimal? I_comi { get; set; }
        public decimal? I_portes { get; set; }
        public decimal? I_financ { get; set; }
        public decimal? I_dtorecgrl { get; set; }
        public decimal? C_serv1 { get; set; }
        public decimal? C_serv2 { get; set; }
        public string Obser { get; set; }
        public string Devol_val_vcm { get; set; }
        public decimal? C_anul1 { get; set; }
        public decimal? C_anul2 { get; set; }
        public string Ggaval_cod { get; set; }
        public int? N_prefactura { get; set; }
        public decimal? C_unipr { get; set; }
        /// <summary>
        /// The five Gaunitip_ strings are stored on their own; assigning one of the GAUNITIP
        /// references below does not change them, nor does changing them load a reference.
        /// </summary>
        public string Gaunitip_uni1 { get; set; }
        public string Gaunitip_uni2 { get; set; }
        public string Gaunitip_exped { get; set; }
        public string Gaunitip_presen { get; set; }
        public string Gaunitip_pr { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public short? N_lin_dto { get; set; }
        public string Ggdtotip_cod { get; set; }
        public string I_cosmedio_fijo_sn { get; set; }
        public string Cfivatip_cod { get; set; }
        public string Mostrar_sn { get; set; }
        public string Origen_lin { get; set; }
        public string Ggestcampa_cod { get; set; }
        public string Gatariftip_pultcom_act { get; set; }
        public decimal? Pj_margen { get; set; }
        public string Origen_precio { get; set; }
        public decimal? Pj_margen_aut { get; set; }
        public decimal? I_impu { get; set; }
        public string Info_contraparte { get; set; }
        public string Gatariftip_cod { get; set; }
        public decimal? I_brutogrp { get; set; }
        public decimal? I_netogrp { get; set; }
        public string Cfivazon_cod { get; set; }
        public short? N_lin_dto_temp { get; set; }
        public string Etiq_impr_sn { get; set; }
        public string Sattip_cod { get; set; }
        public int? N_contrato { get; set; }
        public short? N_sec_cont { get; set; }
        public string Sat_prped_sn { get; set; }
        public string Sf_ggpedlin { get; set; }

        /// <summary>
        /// Every reference starts null, and this class never fills it or derives a string such as
        /// Gaart_cod from it.
        /// </summary>
        public virtual GAALMNOM GAALMNOM { get; set; }
        public virtual GAART GAART { get; set; }
        public virtual GATARIFTIP GATARIFTIP { get; set; }
        public virtual GAUNITIP GAUNITIP { get; set; }
        public virtual GAUNITIP GAUNITIP_GAUNITIP_PRESEN_Navigation { get; set; }
        public virtual GAUNITIP GAUNITIP_GAUNITIP_PR_Navigation { get; set; }
        public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI1_Navigation { get; set; }
        public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI2_Navigation { get; set; }
        public virtual GGOFELIN GGOFELIN { get; set; }
        public virtual GGPEDCAB GGPEDCAB { get; set; }
        /// <summary>
        /// Self-typed reference; following it repeatedly moves from one GGPEDLIN to another, and
        /// this class does not prevent a loop back to the same instance.
        /// </summary>
        public virtual GGPEDLIN GGPEDLIN_N_LIN_DTO_Navigation { get; set; }
    }
}
