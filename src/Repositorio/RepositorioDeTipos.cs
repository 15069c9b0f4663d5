/*
 * Reads hour, work and shift types from the data context as read-only records. Each kind can be
 * fetched one at a time by code, or as a list that is filtered, ordered and paged. Single lookups
 * reject the code "*" before querying and return null when no row matches. List methods pass the
 * filtering to Aplica and return the query without running it. The class is registered as the
 * scoped implementation of IRepositorioDeTipos, so it uses the request's ContextoDeDatos.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

using System.Collections.Generic;
using System.Linq;

using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTipos;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeTipos), ServiceLifetime.Scoped)]
public class RepositorioDeTipos(ContextoDeDatos contexto) : IRepositorioDeTipos
{
    #region Implementación IRepositorioDeTipos
    public TipoHora DameTipoHora(string p_gphoratip_cod)
    {
        // The literal "*" is refused with an ArgumentException before any query runs, so it is
        // never compared against stored codes.
        if (p_gphoratip_cod == "*")
        {
            throw new ArgumentException("No es un tipo de hora válido", nameof(p_gphoratip_cod));
        }
        // SingleOrDefault gives null for an unknown code and throws if more than one row has the
        // same code; AsNoTracking keeps the projected records detached from the context.
        return (
            from p in contexto.Set<GPHORATIP>().AsNoTracking()
            where p.Cod == p_gphoratip_cod
            select new TipoHora(p.Cod, p.Descrip, p.Gptrabtip_cod)
        )
        .SingleOrDefault();
    }

    public IEnumerable<TipoHora> DameListaTiposHora(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // Aplica gets the condition, ordering and optional page number and size; the result is
        // still a deferred query, so it runs only when enumerated and must be enumerated while the
        // scoped context is alive.
        var consulta = 
            from p in contexto.Set<GPHORATIP>().AsNoTracking().Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            select new TipoHora(p.Cod, p.Descrip, p.Gptrabtip_cod);
        return consulta;
    }

    public TipoTrabajo DameTipoTrabajo(string p_gptrabtip_cod)
    {
        // Same "*" guard as for hour types, with its own message.
        if (p_gptrabtip_cod == "*")
        {
            throw new ArgumentException("No es un tipo de trabajo válido", nameof(p_gptrabtip_cod));
        }
        return (
                from p in contexto.Set<GPTRABTIP>().AsNoTracking()
                where p.Cod == p_gptrabtip_cod
                select new TipoTrabajo(p.Cod, p.Descrip)
            ).SingleOrDefault();
    }

    public IEnumerable<TipoTrabajo> DameListaTiposTrabajo(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        var consulta =
            from p in contexto.Set<GPTRABTIP>().AsNoTracking().Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            select new TipoTrabajo(p.Cod, p.Descrip);
        return consulta;
    }

    public TipoTurno DameTipoTurno(string p_gpturnotip_cod)
    {
        if (p_gpturnotip_cod == "*")
        {
            throw new ArgumentException("No es un tipo de turno válido", nameof(p_gpturnotip_cod));
        }
        // H_dispo is read with the null-forgiving operator and .Value, so the projection expects
        // each matching row to carry an availability value.
        return (
                from f in contexto.Set<GPTURNOTIP>().AsNoTracking()
                where f.Cod == p_gpturnotip_cod
                select new TipoTurno(f.Cod, f.H_dispo!.Value)
            ).SingleOrDefault();
    }

    public IEnumerable<TipoTurno> DameListaTiposTurno(Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // Same projection as DameTipoTurno, applied after Aplica has filtered, ordered and paged
        // the set.
        var consulta =
            from f in contexto.Set<GPTURNOTIP>().AsNoTracking().Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            select new TipoTurno(f.Cod, f.H_dispo!.Value);
        return consulta;
    }
    #endregion
}
