/*
 * Declares read-only access to sales-order headers and lines, with the same keys and arguments as
 * the purchase-order repository. The difference is nullability: Dame and DameLinea may return
 * null. The lists are typed as sequences of nullable records, so each element has to be checked
 * before use. Lists take a filter, an order and a required page number and size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Sales orders ("V" rows of GGPEDCAB) and their lines.
/// </summary>
public interface IRepositorioDePedidosVenta
{
    bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

    PedidoVenta? Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido);

    /// <summary>
    /// The sequence itself is non-nullable but its elements are PedidoVenta?, so a consumer that
    /// maps them has to handle a null element.
    /// </summary>
    IEnumerable<PedidoVenta?> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    LineaPedidoVenta? DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin);

    /// <summary>
    /// Same nullable-element typing as DameLista, applied to the lines of one order.
    /// </summary>
    IEnumerable<LineaPedidoVenta?> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Origen_portpag is the only field declared string?, as in PedidoCompra; N_revision is a
    /// required short.
    /// </summary>
    public record PedidoVenta(string Ggpedtip_cod, int N_pedido, string Empgrupo_opc, string Tip_vcap_opc, int Ggclipr_cod, int? Central_cod, DateTime F_ped, string Atte, string Su_ref_ped, string Rsocial_opc, string Rsocdir_fac, string Rsocial_condi, string Rsocdir_env, string Rsoccondi_cod, string Rsocdomic_cod, string Rsocvacnom_cod, string Cif_fob, string Impr_sn, string Portpag_sn, string Gatariftip_cod, decimal I_linext, decimal I_pedext, string Monedas_cod, string Parifija_sn, decimal I_paridad, string Ggestado_cod, string Ggmenvio_cod, byte? Gvfacnivel_cod, string Ggestcampa_cod, string Hist_sn, DateTime? F_facautini, DateTime? F_facautfin, short? C_mesesper, DateTime? Ggaval_f_vencim, string Ggaval_cod, string Ggvehiculo_cod, int? N_exped, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, DateTime? F_valor, int Ggclipr_fac, short? Ggbloqsit_n_sec, string Rsocial_direnv, string Ggpedtip_rev, int N_pedido_rev, short N_revision, string Ggclipr_bloqueo, string Ggfacagrup_cod, DateTime? F_impr, string Rsocial_trans, string Rsocdir_trans, string Ggmodtr_cod, string Cfivalibro_cod, string Cfivaclase_cod, string Gaalmnom_trasp, string Enviado_sn, string? Origen_portpag, string Movi_esrp, string Ggestcampa_mkt, long? Id_envio, string Ggpedficint_origen, string Albval_sn, string Cfivazon_def, DateTime? F_planif, DateTime? F_recog, DateTime? F_planif_secun, DateTime? F_recog_secun);

    /// <summary>
    /// Ggpedtip_cod, N_pedido and N_lin match the key DameLinea takes, apart from group and
    /// company; there is no revision field.
    /// </summary>
    public record LineaPedidoVenta(string Ggpedtip_cod, int N_pedido, int N_lin, string Empgrupo_opc, string Emp_opc, string Gaart_cod, string Descrip, string Gaalmnom_cod, decimal C_uni1, decimal C_uni2, decimal Pr_precio, decimal I_brutoemp, decimal I_netoext, decimal I_netoemp, string Cfcta_cod, string Hist_sn, string Ggplazotip_cod, decimal? C_resfirm1, decimal? C_resfirm2, DateTime? F_entrprev, DateTime? F_entrconf, decimal I_costmedio, string Lanzam_prior, string Tip_vc_opc, string Ggofetip_cod, int? Ggofelin_n_ofe, int? Ggofelin_n_lin, decimal? I_comi, decimal? I_portes, decimal? I_financ, decimal? I_dtorecgrl, decimal? C_serv1, decimal? C_serv2, string Obser, string Devol_val_vcm, decimal? C_anul1, decimal? C_anul2, string Ggaval_cod, int? N_prefactura, decimal? C_unipr, string Gaunitip_uni1, string Gaunitip_uni2, string Gaunitip_exped, string Gaunitip_presen, string Gaunitip_pr, int? N_lin_dto, string Ggdtotip_cod, string I_cosmedio_fijo_sn, string Cfivatip_cod, string Mostrar_sn, string Origen_lin, string Ggestcampa_cod, string Gatariftip_pultcom_act, decimal? Pj_margen, string Origen_precio, decimal? Pj_margen_aut, decimal? I_impu, string Info_contraparte, string Gatariftip_cod, decimal? I_brutogrp, decimal? I_netogrp, string Cfivazon_cod, int? N_lin_dto_temp, string Etiq_impr_sn, string Sattip_cod, int? N_contrato, int? N_sec_cont, string Sat_prped_sn);
}
