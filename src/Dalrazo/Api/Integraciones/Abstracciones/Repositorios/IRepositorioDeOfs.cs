/*
 * Declares read-only lookups over the manufacturing orders of a company: order types, the orders
 * of a type, and the phases of an order. Each level is keyed by the codes above it plus its own
 * number. The single fetches return nullable records, and only orders have an Existe check. Lists
 * take a Condicion, an Ordenacion and an optional page number and page size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Manufacturing order types, manufacturing orders and their phases.
/// </summary>
public interface IRepositorioDeOfs
{
    TipoOf? DameTipoOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod);

    IEnumerable<TipoOf> DameListaTiposOf(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// The order key is type code plus order number, so the same number can exist under two order
    /// types.
    /// </summary>
    bool ExisteOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden);

    OrdenFabricacion? DameOrdenFabricacion(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden);

    IEnumerable<OrdenFabricacion> DameListaOrdenesFabricacion(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    Fase? DameFase(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase);

    IEnumerable<Fase> DameListaFases(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoOf(string Cod, string Descrip);

    public record OrdenFabricacion(string Gpoftip_cod, int N_orden, string Hist_sn, string Descrip, decimal? C_afabric, string Gaart_cod, string Ggestado_cod, int? Ggclipr_cod, DateTime? F_topefin);

    /// <summary>
    /// C_recursos is a short? here but an int? in the routing sheet's FaseEstandar, so copying a
    /// standard phase into this record needs a narrowing cast for it. T_maquina goes from
    /// non-nullable there to nullable here, which converts implicitly.
    /// </summary>
    public record Fase(string Gpoftip_cod, int N_orden, int N_fase, string Asubcontr_sn, string Descrip, decimal? T_preparmaq, decimal? T_maquina, string Obser, DateTime? F_prevcomi, DateTime? F_prevfin, string Estado, string Gpsecc_cod, string Gpmaqgrupo_cod, string Gpmaq_cod, int? Gpoperac_cod, string Hist_sn, int? Fase_asoc, string Tip_vcap, string Ggestado_cod, string Gptrabtip_cod, DateTime? F_realfin, string Planif_sn, string Tip_vc, int? Ggclipr_cod, string Gpoper_cod, string Ccnok_tip_vci, int? Ccnok_n_nok, short? C_recursos, DateTime? F_entrega, string Lanzam_prior, string Progcnc, string Ggestcampa_cod, string Gaart_apl, int? N_fase_apl, decimal? T_maquina_rev);
}
