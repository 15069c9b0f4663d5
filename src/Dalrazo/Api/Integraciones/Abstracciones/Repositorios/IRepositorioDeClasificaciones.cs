/*
 * Declares classification type lookups, with paged lists of types and of one type's values; no
 * company group is passed. The item, customer and supplier interfaces derive from it without
 * adding members.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Classification types and their values; each side (items, customers, suppliers) has its own.
/// </summary>
public interface IRepositorioDeClasificaciones
{
    bool Existe(string p_clatip_cod);

    bool EsLibre(string p_clatip_cod);

    Clasificacion Dame(string p_clatip_cod);

    IEnumerable<Clasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Valor> DameValores(string p_clatip_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    public record Clasificacion(string Cod, string? Descrip, string? Num_sn, short? N_digitos, byte? N_decim, string? Codlibre_sn);

    public record Valor(string Cod, string? Descrip, DateTime? F_baja, string? Obser);
}
