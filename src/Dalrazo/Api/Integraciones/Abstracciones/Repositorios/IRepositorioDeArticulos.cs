/*
 * Declares item lookups by company group and item code, with paged lists of items and, for each
 * item, of its classifications and codings.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Items, their classifications and their codings.
/// </summary>
public interface IRepositorioDeArticulos
{
    bool Existe(string p_empgrupo_cod, string p_gaart_cod);

    Articulo? Dame(string p_empgrupo_cod, string p_cod);

    IEnumerable<Articulo> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Codificaciones> DameListaCodificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Keyed by item and coding type, the same pair that DameListaCodificaciones lists over.
    /// </summary>
    Codificaciones? DameFichaCodificacion(string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod);
}
