/*
 * Reads coding-type records (the GACODTIP set) from the data context without change tracking. It
 * offers a lookup by code, a filtered, ordered and paged list, and an existence check. Each method
 * builds its own query on the injected context and projects rows into the Codificaciones record,
 * so no tracked entities leave the repository.
 */
using System.Linq.Expressions;
using Dalrazo.Filtros;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.CasosDeUso;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Bd.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;
[Repositorio(typeof(IRepositorioDeCodificaicones), ServiceLifetime.Scoped)]
public class RepositorioDeCodificaciones : IRepositorioDeCodificaicones
{
    /// <summary>
    /// Context supplied by the container; the repository is registered as scoped, so it uses the
    /// same context as the rest of that scope.
    /// </summary>
    private readonly ContextoDeDatos contexto;

    public RepositorioDeCodificaciones(ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo)
    {
        contexto = p_contexto;
    }

    public IRepositorioDeCodificaicones.Codificaciones? DameFicha(string p_cod)
    {
        // Matches on the exact code and projects straight into the record, so only these four
        // columns are fetched.
        var consulta = this.contexto.Set<Modelos.GACODTIP>()
                                    .AsNoTracking()
                                    .Where(p => p.Cod == p_cod)
                                    .Select(p => new IRepositorioDeCodificaicones.Codificaciones(p.Cod, p.Num_sn, p.N_digitos, p.Automatico_sn));
        // Yields null when no row has the code, and throws if more than one row matches.
        return consulta.SingleOrDefault();
    }

    public IEnumerable<IRepositorioDeCodificaicones.Codificaciones> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Projects first into an anonymous shape so Aplica filters, orders and pages over these
        // four property names, then maps the result to the record.
        var consulta = this.contexto.Set<Modelos.GACODTIP>()
                                    .AsNoTracking()
                                    .Select(p => new
                                    {
                                        Cod = p.Cod,
                                        Num_sn = p.Num_sn,
                                        N_digitos = p.N_digitos,
                                        Automatico_sn = p.Automatico_sn
                                    })
                                    .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                                    .Select(p => new IRepositorioDeCodificaicones.Codificaciones(p.Cod, p.Num_sn, p.N_digitos, p.Automatico_sn));
        // The query is returned without running; it executes when the caller enumerates it, which
        // needs the context still alive.
        return consulta;
    }

    public bool Existe(string p_cod)
    {
        // The code "*" is rejected with an ArgumentException before any query is sent.
        if (p_cod == "*")
        {
            throw new ArgumentException("No es una codificación válida.", nameof(p_cod));
        }
        return this.contexto.Set<Modelos.GACODTIP>()
                                      .AsNoTracking()
                                      .Any(p => p.Cod == p_cod);
    }
}
