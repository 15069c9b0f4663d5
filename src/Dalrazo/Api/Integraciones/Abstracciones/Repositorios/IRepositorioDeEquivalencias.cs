/*
 * Declares lookups of unit equivalences keyed by two unit type codes, each returned with its
 * Factor12 value.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Equivalences between two unit types.
/// </summary>
public interface IRepositorioDeEquivalencias
{
    Equivalencia? DameFicha(string p_gaunitip_cod_1, string p_gaunitip_cod_2);

    IEnumerable<Equivalencia> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    bool Existe(string p_gaunitip_cod_1, string p_gaunitip_cod_2);

    public record Equivalencia(string Gaunitip_cod_1, string Gaunitip_cod_2, decimal Factor12);
}
