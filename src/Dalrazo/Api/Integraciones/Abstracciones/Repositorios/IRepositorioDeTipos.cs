/*
 * Declares lookups for hour, work and shift types that are not scoped by company group. Each type
 * has a fetch by code and a list taking a Condicion, an Ordenacion and optional paging.
 * TipoHora.Gptrabtip_cod shares the name of the work-type key.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Hour, work and shift types.
/// </summary>
public interface IRepositorioDeTipos
{
    TipoHora DameTipoHora(string p_gphoratip_cod);

    IEnumerable<TipoHora> DameListaTiposHora(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    TipoTrabajo DameTipoTrabajo(string p_gptrabtip_cod);

    IEnumerable<TipoTrabajo> DameListaTiposTrabajo(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    TipoTurno DameTipoTurno(string p_gpturnotip_cod);

    IEnumerable<TipoTurno> DameListaTiposTurno(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record TipoHora(string Cod, string Descrip, string Gptrabtip_cod);

    public record TipoTrabajo(string Cod, string Descrip);

    public record TipoTurno(string Cod, decimal H_dispo);
}
