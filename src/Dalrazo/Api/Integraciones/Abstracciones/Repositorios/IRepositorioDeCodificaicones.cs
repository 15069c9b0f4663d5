/*
 * Declares coding type lookups by code and a paged list, both returning the same record.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Coding (bar code) types.
/// </summary>
public interface IRepositorioDeCodificaicones
{
    Codificaciones? DameFicha(string p_cod);

    IEnumerable<Codificaciones> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    bool Existe(string p_cod);

    public record Codificaciones(string Cod, string Num_sn, byte? N_digitos, string Automatico_sn);
}
