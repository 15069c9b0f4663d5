/*
 * Declares read access to sales delivery notes and their lines, plus the two records returned. A
 * note is addressed by company group, company, note type and note number, and a line adds its line
 * number. The list methods filter with a Condicion, sort with an Ordenacion and page with a page
 * number and size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Sales delivery notes ("V" rows of GGALBCAB) and their lines.
/// </summary>
public interface IRepositorioDeAlbaranesVenta
{
    /// <summary>
    /// Takes the same four-part key as Dame and DameLinea.
    /// </summary>
    bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran);

    AlbaranVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran);

    /// <summary>
    /// Lists are scoped to one group and company. Page number and size are required ints here,
    /// unlike the nullable ones in IRepositorioDeAlmacenes.
    /// </summary>
    IEnumerable<AlbaranVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// The line number is passed as an int, while LineaAlbaranVenta.N_lin is a string, so matching
    /// a returned line to the requested number needs a conversion.
    /// </summary>
    LineaAlbaranVenta DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, int p_n_lin);

    IEnumerable<LineaAlbaranVenta> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Ggalbtip_cod and N_albaran come first, and group and company come back only through the
    /// nullable Empgrupo_opc and Emp_opc. Besides the key fields, only Ggclipr_cod, F_albaran and
    /// Ggclipr_fac are non-nullable.
    /// </summary>
    public record AlbaranVenta(string Ggalbtip_cod, int N_albaran, string? Empgrupo_opc, string? Emp_opc, string? Tip_vc_opc, int Ggclipr_cod, int? Central_cod, DateTime F_albaran, string? Atte, string? Su_ref_alb, string? Rsocial_opc, string? Rsocdirfac_cod, string? Rsocial_condi, string? Rsocdirenv_cod, string? Rsoccondi_cod, string? Rsocdomic_cod, string? Rsocvacnom_cod, string? Cif_fob, string? Val_sn, string? Impr_sn, string? Portpag_sn, long? C_bultos, decimal? C_peso, decimal? C_volumen, string? Gatariftip_cod, decimal? I_linext, decimal? I_albext, string? Monedas_cod, string? Parifija_sn, decimal? I_paridad, string? Ggestado_cod, string? Ggvehiculo_cod, string? Ggmenvio_cod, byte? Gvfacnivel_cod, string? Cfatolin_cfejerc, string? Cfatolin_cfatodiari, int? Cfatolin_refer, int? Cfatolin_linea, string? Facturas_cfivalibro, string? Facturas_factutipo, int? N_factura, string? Ggestcampa_cod, string? Albgtos_sn, int? N_exped, string? Hist_sn, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, string? Ggaval_cod, DateTime? F_valor, int Ggclipr_fac, short? Ggbloqsit_n_sec, string? Gaalmnom_trasp, string? Rsocial_direnv, string? Ggclipr_bloqueo, decimal? I_portes, string? I_portes_fijo, string? Ggfacagrup_cod, DateTime? F_impr, string? Rsocial_trans, string? Rsocdir_trans, string? Ggmodtr_cod, string? Cfivalibro_cod, string? Cfivaclase_cod, int? N_in_cmr, string? Parifija_sn_alb, decimal? I_paridad_alb, short? N_cert, string? Enviado_sn, string? Origen_portpag, string? Ggestcampa_mkt, decimal? Audsid, string? Tipo_doc, long? Spficint_id_envio, string? Spficint_origen, string? Spficint_tipo_doc, string? Cfivazon_def, string? Consumido_sn);

    /// <summary>
    /// The quantities and amounts from C_uni1 through I_dtorecgrl are non-nullable decimals, so
    /// every line carries them, while the cost, tax and margin fields after them may be null.
    /// </summary>
    public record LineaAlbaranVenta(string Ggalbtip_cod, int N_albaran, string N_lin, string? Empgrupo_opc, string? Emp_opc, string? Gaart_cod, string? Descrip, string? Gaalmnom_cod, decimal C_uni1, decimal C_uni2, decimal Pr_precio, decimal I_cosmedio, decimal I_netoext, decimal I_netoemp, decimal I_brutoemp, decimal I_comi, decimal I_portes, decimal I_financ, decimal I_dtorecgrl, string? Cfcta_cod, string? Cfcctip_cod, string? Cfccosto_cod, int? Gamovi_n_mov, string? Tip_vc_opc, string? Ggpedtip_opc, int? Ggpedlin_n_ped, short? Ggpedlin_n_lin, string? Hist_sn, string? Obser, string? Devol_val_vcm, string? Ggaval_cod, decimal? I_gastoexp, decimal? C_unipr, decimal? C_real1, string? Gaunitip_uni1, string? Gaunitip_uni2, string? Gaunitip_exped, string? Gaunitip_presen, string? Gaunitip_pr, string? I_cosmedio_fijo_sn, string? N_lin_dto, string? Ggdtotip_cod, string? Cfivatip_cod, decimal? C_recup1, decimal? C_recup2, string? Control_recep_sn, string? Mostrar_sn, string? Origen_lin, string? Ggestcampa_cod, decimal? I_gastogral, decimal? I_gastoaranc, string? Gglptip_cod, int? N_lp, short? N_lin_lp, string? Gatariftip_pultcom_act, decimal? Pj_margen, string? Origen_precio, decimal? Pj_margen_aut, decimal? I_impu, string? Gatariftip_cod, decimal? I_brutogrp, decimal? I_netogrp, string? Cfivazon_cod, decimal? I_impu_pmed);
}
