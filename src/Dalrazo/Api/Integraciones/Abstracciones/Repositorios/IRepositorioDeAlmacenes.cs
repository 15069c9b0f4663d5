/*
 * Declares warehouse lookups by company group and code, with lists of warehouses and of one
 * warehouse's locations.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Warehouses and their locations.
/// </summary>
public interface IRepositorioDeAlmacenes
{
    bool Existe(string p_empgrupo_cod, string p_gaalmnom_cod);

    Almacen? Dame(string p_empgrupo_cod, string p_cod);

    /// <summary>
    /// Page number and size are nullable here, so a call can pass null for either.
    /// </summary>
    IEnumerable<Almacen> DameListaAlmacenes(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    IEnumerable<Ubicacion> DameListaUbicaciones(string p_empgrupo_cod, string p_gaalmnom_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record Almacen(string Cod, string Descrip, DateTime? F_alta, DateTime? F_baja);

    public record Ubicacion(string Cod, string Recorrido, DateTime? F_baja, decimal? Coordenada, string Recorrido_ent, int? Num_max_gacaja, string Zona);
}
