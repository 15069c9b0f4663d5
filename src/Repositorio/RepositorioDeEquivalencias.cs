/*
 * Reads unit-type equivalences (two codes and a conversion factor) from the GAUNIEQUIV set of the
 * injected context, without change tracking, as a single record, a filtered paged list or an
 * existence check.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using System.Linq.Expressions;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeEquivalencias), ServiceLifetime.Scoped)]
public class RepositorioDeEquivalencias : IRepositorioDeEquivalencias
{

    private readonly ContextoDeDatos contexto;

    public RepositorioDeEquivalencias(ContextoDeDatos p_contexto)
    {
        this.contexto = p_contexto;
    }

    public IRepositorioDeEquivalencias.Equivalencia? DameFicha(string p_gaunitip_cod_1, string p_gaunitip_cod_2)
    {
        // SingleOrDefault returns null when no row matches the pair and throws if more than one
        // does; a matching row with a null Factor12 throws on .Value.
        return contexto.Set<GAUNIEQUIV>().AsNoTracking().Where(p => p.Gaunitip_cod_1 == p_gaunitip_cod_1 && p.Gaunitip_cod_2 == p_gaunitip_cod_2).Select(p => new IRepositorioDeEquivalencias.Equivalencia(p.Gaunitip_cod_1, p.Gaunitip_cod_2, p.Factor12!.Value)).SingleOrDefault();
    }

    public IEnumerable<IRepositorioDeEquivalencias.Equivalencia> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // The Aplica filter, order and page run on the three-column projection. The result is
        // deferred, so the query runs only when enumerated, while the context is still usable.
        return contexto.Set<GAUNIEQUIV>().AsNoTracking()
            .Select(p => new { p.Gaunitip_cod_1, p.Gaunitip_cod_2, p.Factor12 })
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeEquivalencias.Equivalencia(p.Gaunitip_cod_1, p.Gaunitip_cod_2, p.Factor12!.Value));
    }

    public bool Existe(string p_gaunitip_cod_1, string p_gaunitip_cod_2)
    {
        // Any asks the database only whether a matching row exists and loads no entity.
        return contexto.Set<GAUNIEQUIV>().AsNoTracking().Any(p => p.Gaunitip_cod_1 == p_gaunitip_cod_1 && p.Gaunitip_cod_2 == p_gaunitip_cod_2);
    }
}
