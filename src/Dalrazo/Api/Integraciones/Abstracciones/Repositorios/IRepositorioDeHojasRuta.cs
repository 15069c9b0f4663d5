/*
 * Declares read-only lookups over routing-sheet data, all scoped by group code, item code and a
 * date. Phases add a route and a phase number, and classifications hang from one phase of one
 * route. Existe and the nullable returns of DameFase and DameRevision let a caller test for a
 * single row or fetch it. The list methods share a Condicion, an Ordenacion and an optional page
 * number and page size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Routing sheets: the standard phases of an item by revision date and route, their classifications and the revisions.
/// </summary>
public interface IRepositorioDeHojasRuta
{
    bool Existe(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase);

    int DameRutaPrincipal();

    FaseEstandar? DameFase(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase);

    IEnumerable<FaseEstandar> DameListaFases(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Takes a phase number but no route, where DameListaFases takes neither, so this list is
    /// narrowed by phase only.
    /// </summary>
    IEnumerable<FaseEstandar> DameListaFasesRuta(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_fase, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// A classification list needs the full phase key (route and phase) on top of the item and
    /// date.
    /// </summary>
    IEnumerable<Valor> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    Revision? DameRevision(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha);

    IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    /// <summary>
    /// Ruta is held as a byte (0 to 255), though every lookup takes the route as an int, so a route
    /// above 255 cannot be stored in this record.
    /// </summary>
    public record FaseEstandar(int Fase, byte Ruta, DateTime F_revision, string Asubcontr_sn, string Descrip, decimal? T_preparmaq, decimal T_maquina, decimal? T_transporte, string Codagrup, decimal? Prodminexig, decimal? Prodopt, string Progcnc, decimal? C_pormolde, DateTime? F_caducidad, string Emp_cod, string Gpsecc_cod, string Gpmaqgrupo_cod, int? Gpoperac_cod, string Gaclatip_cod, string Gaclasif_cod, decimal? C_desde, int? Fase_asoc, string Obser, string Tip_vcap, string Ggestado_cod, string Gptrabtip_cod, decimal? Pr_ultsubc, string Gpmaq_cod, string Tip_vc, int? Ggclipr_cod, int? C_recursos);

    public record Valor(string Gaclatip_cod, string Cod, string Descrip_art, DateTime? F_baja, string Obser);

    public record Revision(DateTime F_revision, string Revision_cod, string Obser, decimal C_basestru, string Gaunitip_base);
}
