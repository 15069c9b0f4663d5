/*
 * Holds one GGALBLIN record as plain mutable properties with no logic. It has six non-nullable
 * scalars, a long run of nullable strings, decimals, dates and small integers, then references and
 * collections of related types. Callers either use the parameterless constructor and assign
 * properties, or pass the six required scalars to the second constructor. Scalar codes such as
 * Gaart_cod or Gaunitip_uni1 are auto-properties separate from the reference properties, so a
 * caller that changes one must change the other itself.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGALBLIN
{
    /// <summary>
    /// Leaves Empgrupo_cod, Emp_cod, Tip_vc, Ggalbtip_cod and N_lin null and N_albaran at 0 until a
    /// caller assigns them, even though their types are not nullable.
    /// </summary>
    public GGALBLIN()
    {
    }

    /// <summary>
    /// Sets exactly the six scalars declared without '?'. Every other scalar and every single
    /// reference stays null, while the collections already start empty from their initializers.
    /// </summary>
    public GGALBLIN(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int p_n_albaran, string p_n_lin)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Tip_vc = p_tip_vc;
        Ggalbtip_cod = p_ggalbtip_cod;
        N_albaran = p_n_albaran;
        N_lin = p_n_lin;
    }

    public string Empgrupo_cod { get; set; }

    public string Emp_cod { get; set; }

    public string Tip_vc { get; set; }

    public string Ggalbtip_cod { get; set; }

    /// <summary>
    /// N_albaran is an int while N_lin is a string, and Ggpedlin_n_lin and N_lin_lp further down
    /// are short?, so comparing any of these line values needs a conversion.
    /// </summary>
    public int N_albaran { get; set; }

    public string N_lin { get; set; }

    public string? Empgrupo_opc { get; set; }

    public string? Emp_opc { get; set; }

    public string? Gaart_cod { get; set; }

    public string? Descrip { get; set; }

    public string? Gaalmnom_cod { get; set; }

    public decimal? C_uni1 { get; set; }

    public decimal? C_uni2 { get; set; }

    public decimal? Pr_precio { get; set; }

    public decimal? I_cosmedio { get; set; }

    public decimal? I_netoext { get; set; }

    public decimal? I_netoemp { get; set; }

    public decimal? I_brutoemp { get; set; }

    public decimal? I_comi { get; set; }

    public decimal? I_portes { get; set; }

    public decimal? I_financ { get; set; }

    public decimal? I_dtorecgrl { get; set; }

    public string? Cfcta_cod { get; set; }

    public string? Cfcctip_cod { get; set; }

    public string? Cfccosto_cod { get; set; }

    public int? Gamovi_n_mov { get; set; }

    public string? Tip_vc_opc { get; set; }

    public string? Ggpedtip_opc { get; set; }

    public int? Ggpedlin_n_ped { get; set; }

    public short? Ggpedlin_n_lin { get; set; }

    public string? Hist_sn { get; set; }

    public string? Obser { get; set; }

    public string? Devol_val_vcm { get; set; }

    public string? Ggaval_cod { get; set; }

    public decimal? I_gastoexp { get; set; }

    public decimal? C_unipr { get; set; }

    public decimal? C_real1 { get; set; }

    public string? Gaunitip_uni1 { get; set; }

    public string? Gaunitip_uni2 { get; set; }

    public string? Gaunitip_exped { get; set; }

    public string? Gaunitip_presen { get; set; }

    public string? Gaunitip_pr { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? I_cosmedio_fijo_sn { get; set; }

    public string? N_lin_dto { get; set; }

    public string? Ggdtotip_cod { get; set; }

    public string? Cfivatip_cod { get; set; }

    public decimal? C_recup1 { get; set; }

    public decimal? C_recup2 { get; set; }

    public string? Control_recep_sn { get; set; }

    public string? Mostrar_sn { get; set; }

    public string? Origen_lin { get; set; }

    public string? Ggestcampa_cod { get; set; }

    public decimal? I_gastogral { get; set; }

    public decimal? I_gastoaranc { get; set; }

    public string? Gglptip_cod { get; set; }

    public int? N_lp { get; set; }

    public short? N_lin_lp { get; set; }

    public string? Gatariftip_pultcom_act { get; set; }

    public decimal? Pj_margen { get; set; }

    public string? Origen_precio { get; set; }

    public decimal? Pj_margen_aut { get; set; }

    public decimal? I_impu { get; set; }

    public string? Tipo_reg { get; set; }

    public string? Gatariftip_cod { get; set; }

    public decimal? I_brutogrp { get; set; }

    public decimal? I_netogrp { get; set; }

    public string? Cfivazon_cod { get; set; }

    public decimal? I_impu_pmed { get; set; }

    public string? Sf_ggalblin { get; set; }

    public decimal? Val_estad { get; set; }

    public decimal? I_bruto_tbai { get; set; }

    public decimal? I_brutounit_tbai { get; set; }

    public decimal? I_dto_tbai { get; set; }

    public decimal? I_impu_tbai { get; set; }

    public string? Declara_tbai_sn { get; set; }

    public virtual GAALMNOM? GAALMNOM { get; set; }

    public virtual GAART? GAART { get; set; }

    public virtual GATARIFTIP? GATARIFTIP { get; set; }

    public virtual GAUNITIP? GAUNITIP { get; set; }

    /// <summary>
    /// These four GAUNITIP references, like GGALBCAB below, are declared non-nullable, but no
    /// constructor sets them, so they read null on a fresh instance. The class does not pair them
    /// with the Gaunitip_ string properties.
    /// </summary>
    public virtual GAUNITIP GAUNITIP_GAUNITIP_PRESEN_Navigation { get; set; }

    public virtual GAUNITIP GAUNITIP_GAUNITIP_PR_Navigation { get; set; }

    public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI1_Navigation { get; set; }

    public virtual GAUNITIP GAUNITIP_GAUNITIP_UNI2_Navigation { get; set; }

    /// <summary>
    /// Starts as an empty HashSet, so callers can Add without a null check. GGALBLIN does not
    /// override Equals or GetHashCode, so the set keeps two distinct instances with identical keys
    /// and ignores only a repeated Add of the same instance.
    /// </summary>
    public virtual ICollection<GGALBLIN> Inverse_GGALBLIN_N_LIN_DTOs_Navigation { get; set; } = new HashSet<GGALBLIN>();

    public virtual GGALBCAB GGALBCAB { get; set; }

    /// <summary>
    /// Self-reference to another GGALBLIN. Assigning it does not add this instance to the other
    /// object's Inverse_GGALBLIN_N_LIN_DTOs_Navigation, since both are plain properties.
    /// </summary>
    public virtual GGALBLIN? GGALBLIN_N_LIN_DTO_Navigation { get; set; }

    public virtual GGPEDLIN? GGPEDLIN { get; set; }

    public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();
}
