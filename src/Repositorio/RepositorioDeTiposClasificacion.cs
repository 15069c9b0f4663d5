/*
 * Looks up classification types from the data context, either by code or as a filtered, ordered
 * and paged list. Each row becomes a read-only TipoClasificacion carrying its numeric settings,
 * free-code flag and parent type. The class is registered as scoped for
 * IRepositorioDeTiposClasificacion and keeps only the request's ContextoDeDatos.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Servicios;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

using System.Collections.Generic;
using System.Linq;

using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeTiposClasificacion;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeTiposClasificacion), ServiceLifetime.Scoped)]
public class RepositorioDeTiposClasificacion : IRepositorioDeTiposClasificacion
{
    #region Variables y Parámetros
    private readonly ContextoDeDatos contexto;
    #endregion
    #region Constructores
    public RepositorioDeTiposClasificacion(ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo)
    {
        contexto = p_contexto;
    }
    #endregion
    #region Implementación IRepositorioDeTiposClasificacion
    public TipoClasificacion Dame(string p_cod)
    {
        // Unlike the lookups in RepositorioDeTipos, no code is refused beforehand; a missing code
        // gives null and duplicate codes make SingleOrDefault throw.
        return (
            from p in contexto.Set<GACLATIP>().AsNoTracking()
            where p.Cod == p_cod
            select new TipoClasificacion(p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn, p.Gaclatip_pad)
        ).SingleOrDefault();
    }

    public IEnumerable<TipoClasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Page number and page size are plain ints here, not nullable; the returned query stays
        // deferred until it is enumerated.
        var consulta =
            from p in contexto.Set<GACLATIP>().AsNoTracking().Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            select new TipoClasificacion(p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn, p.Gaclatip_pad);
        return consulta;
    }
    #endregion
}
