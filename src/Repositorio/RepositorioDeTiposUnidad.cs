/*
 * Reads GAUNITIP rows without change tracking and turns them into TipoUnidad values: one row by
 * code, a page chosen by condition and order, or a yes or no on whether a code exists.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.CasosDeUso.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Filtros;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTiposUnidad;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio<IRepositorioDeTiposUnidad>(ServiceLifetime.Scoped)]
public class RepositorioDeTiposUnidad : IRepositorioDeTiposUnidad
{
    private readonly ContextoDeDatos contexto;

    public RepositorioDeTiposUnidad(ContextoDeDatos p_contexto)
    {
        contexto = p_contexto;
    }
    
    public TipoUnidad DameFicha(string p_cod)
    {
        // SingleOrDefault yields default when no row has the code and throws
        // InvalidOperationException when more than one does; Descrip! only silences the nullable
        // checker, so a null Descrip is passed on as null.
        return contexto.Set<Modelos.GAUNITIP>().AsNoTracking()
            .Where(p => p.Cod == p_cod)
            .Select(p => new TipoUnidad(p.Cod,p.Descrip!,p.Redondeo))
            .SingleOrDefault();
    }

    public IEnumerable<TipoUnidad> DameLista(Filtros.Condicion p_condicion, Ordenacion p_orden, int p_pagina,int p_elementos)
    {
        // Aplica receives the anonymous Cod, Descrip and Redondeo shape, so condition and order
        // can refer only to those members; the final Select is lazy, so TipoUnidad values are
        // built when the caller enumerates.
        return contexto.Set<Modelos.GAUNITIP>().AsNoTracking()
            .Select(p => new { p.Cod, p.Descrip, Redondeo = p.Redondeo })
            .Aplica(p_condicion,p_orden,p_pagina,p_elementos)
            .Select(p => new TipoUnidad(p.Cod,p.Descrip!,p.Redondeo));
    }
    
    public bool Existe(string p_cod)
    {
        return contexto.Set<Modelos.GAUNITIP>().AsNoTracking()
            .Any(p => p.Cod == p_cod);
    }

}
