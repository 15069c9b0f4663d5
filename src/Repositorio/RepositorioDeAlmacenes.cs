/*
 * Reads warehouses and their locations for one company group from the data context, with change
 * tracking off. Each query filters by group code, and location queries also filter by warehouse
 * code, before mapping rows to the interface's Almacen or Ubicacion records. The two list methods
 * pass the caller's condition, order, page and size to Aplica before projecting. They return the
 * query unexecuted, so it runs only when enumerated and the context must still be alive then.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeAlmacenes), ServiceLifetime.Scoped)]
public class RepositorioDeAlmacenes : IRepositorioDeAlmacenes
{
    /// <summary>
    /// Shared by every query here; none of them writes, and AsNoTracking keeps returned rows out of
    /// the change tracker.
    /// </summary>
    private readonly ContextoDeDatos contexto;

    public RepositorioDeAlmacenes(ContextoDeDatos contexto)
    {
        this.contexto = contexto;
    }

    /// <summary>
    /// A code of "*" in either argument throws ArgumentException before the database is queried;
    /// any other value goes straight into the Any filter.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, string p_gaalmnom_cod)
    {
        if (p_empgrupo_cod == "*")
            throw new ArgumentException(@"No es un grupo de empresas válido.",nameof(p_empgrupo_cod));
        if(p_gaalmnom_cod=="*")
            throw new ArgumentException(@"No es un almacén válido.",nameof(p_gaalmnom_cod));

        return contexto.Set<GAALMNOM>()
                          .AsNoTracking()
                          .Any(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                    p.Cod == p_gaalmnom_cod);
    }
    public IRepositorioDeAlmacenes.Almacen? Dame(string p_empgrupo_cod, string p_cod)
    {
        // SingleOrDefault yields null when nothing matches and throws if group and code match more
        // than one row. Unlike Existe, "*" is not rejected here.
        return contexto.Set<GAALMNOM>()
                       .AsNoTracking()
                       .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                   p.Cod == p_cod)
                       .Select(p => new IRepositorioDeAlmacenes.Almacen(p.Cod,
                                                                        p.Descrip,
                                                                        p.F_alta,
                                                                        p.F_baja))
                       .SingleOrDefault();
    }
    public IEnumerable<IRepositorioDeAlmacenes.Almacen> DameListaAlmacenes(string p_empgrupo_cod,Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
    {
        // The IQueryable is returned as IEnumerable, so the database is hit on enumeration and any
        // LINQ the caller adds afterwards runs in memory.
        return contexto.Set<GAALMNOM>()
                       .AsNoTracking()
                       .Where(p => p.Empgrupo_cod == p_empgrupo_cod)
                       .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                       .Select(p => new IRepositorioDeAlmacenes.Almacen(p.Cod,
                                                                        p.Descrip,
                                                                        p.F_alta,
                                                                        p.F_baja));
    }
    public IEnumerable<IRepositorioDeAlmacenes.Ubicacion> DameListaUbicaciones(string p_empgrupo_cod,
                                                                         string p_gaalmnom_cod,
                                                                         Condicion p_condicion,
                                                                         Ordenacion p_orden,
                                                                         int? p_pagina,
                                                                         int? p_elementos)
    {
        // The group and warehouse filter comes before Aplica, whose condition and order work on
        // GAUBIC columns; only the listed fields reach Ubicacion.
        return contexto.Set<GAUBIC>()
                       .AsNoTracking()
                       .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Gaalmnom_cod == p_gaalmnom_cod)
                       .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                       .Select(p => new IRepositorioDeAlmacenes.Ubicacion(p.Cod, p.Recorrido, p.F_baja, p.Coordenada, p.Recorrido_ent, p.Num_max_gacaja, p.Zona));
    }
}
