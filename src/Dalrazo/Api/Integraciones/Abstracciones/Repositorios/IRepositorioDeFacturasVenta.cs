/*
 * Declares read access to sales invoices and their lines. An invoice is addressed by company
 * group, company, invoice type and number, and only the number is non-nullable. Lines also take
 * the delivery note type, note number and line number.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Sales invoices ("V" rows of FACTURAS) and their lines.
/// </summary>
public interface IRepositorioDeFacturasVenta
{
    bool Existe(string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura);

    FacturaVenta? Dame(string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura);

    IEnumerable<FacturaVenta> DameLista(string? p_empgrupo_cod, string? p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// A line key has seven parts: the invoice's four plus the note type, note number and line
    /// number, the same trio that keys LineaAlbaranVenta. p_n_lin is an int while the record's
    /// N_lin is a string.
    /// </summary>
    LineaFacturaVenta? DameLinea(string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura, string? p_ggalbtip_cod, int p_n_albaran, int p_n_lin);

    IEnumerable<LineaFacturaVenta> DameListaLineas(string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    public record FacturaVenta(string Factutipo_cod, int N_factura, string N_fachasta, DateTime F_factura, string Cfivaclase_cod, decimal I_monemp, string Monedas_cod, decimal I_monext, string S_factura, string Cfejerc_cod, string Cfatodiari_cod, int? Cfatocab_refer, int? Cfatolin_linea, string Cfcta_cod, string Rsocial_cod, string Fpago_cod, int? Ggclipr_cod, int? Ggclipr_cen, int? Gvagente_cod, decimal I_pdtmonemp, decimal I_pdtmonext, string Impreso_sn, string Histor_sn, string Rsoccondi_cod, string Obser, string Rsocdir_fac, string Ggestcampa_cod, string Ggfacagrup_cod, string Contabilizada, decimal? I_pdtmongrp, decimal? I_mongrp, DateTime? F_aut_conta, DateTime? F_sii, int? Ejercicio_sii, string Periodo_sii);

    /// <summary>
    /// Repeats note header fields such as F_albaran and Ggclipr_cod next to line fields such as
    /// C_uni1 and Pr_precio, and points back to its invoice through Facturas_factutipo and
    /// N_factura.
    /// </summary>
    public record LineaFacturaVenta(string Ggalbtip_cod, int N_albaran, string N_lin, int Ggclipr_cod, int Ggclipr_fac, string Rsocial_condi, string Rsocial_direnv, string Rsocdirenv_cod, string Cif_fob, DateTime F_albaran, decimal? I_linext, decimal? I_albext, string Monedas_cod, decimal? I_paridad, string Parifija_sn, string Facturas_cfivalibro, string Facturas_factutipo, int? N_factura, string Hist_sn, string Gaart_cod, string Gaalmnom_cod, string Descrip, decimal C_uni1, string Gaunitip_uni1, decimal C_uni2, string Gaunitip_uni2, decimal? C_unipr, string Gaunitip_pr, decimal Pr_precio, decimal I_brutoemp, decimal I_netoext, decimal I_netoemp, decimal I_cosmedio, string I_cosmedio_fijo_sn, string Devol_val_vcm, decimal I_comi, decimal I_portes, decimal I_financ, decimal I_dtorecgrl, string Ggestcampa_cod, string Ggpedtip_cod, int? N_pedido, int? N_lin_ped);
}
