/*
 * Types are keyed only by code. N_digitos and N_decim are nullable bytes (0 to 255), and paging is
 * required.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Item classification types.
/// </summary>
public interface IRepositorioDeTiposClasificacion
{
    TipoClasificacion Dame(string p_cod);

    IEnumerable<TipoClasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    public record TipoClasificacion(string Cod, string Descrip, string Num_sn, byte? N_digitos, byte? N_decim, string Codlibre_sn, string Gaclatip_pad);
}
