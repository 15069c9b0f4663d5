/*
 * Unit types are keyed only by code, with a fetch named DameFicha, an Existe check and a list with
 * required paging; Redondeo may be null.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Unit types.
/// </summary>
public interface IRepositorioDeTiposUnidad
{
    TipoUnidad DameFicha(string p_cod);

    IEnumerable<TipoUnidad> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    bool Existe(string p_cod);

    public record TipoUnidad(string Cod, string Descrip, decimal? Redondeo);
}
