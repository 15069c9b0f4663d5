/*
 * Reads article classification types from the GACLATIP set and their values from GACLASIF through
 * the injected ContextoDeDatos, and maps the rows into the Clasificacion and Valor types of
 * IRepositorioDeClasificaciones. The code "*" is reserved: methods that take one type code throw
 * ArgumentException for it before querying, and the list methods filter it out. No method writes,
 * and the list methods return deferred queries that run only when the caller enumerates them.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(IRepositorioDeClasificacionesDeArticulo), ServiceLifetime.Scoped)]
    public class RepositorioDeClasificacionesDeArticulo : IRepositorioDeClasificacionesDeArticulo
    {
        private readonly ContextoDeDatos contexto;

        public RepositorioDeClasificacionesDeArticulo(ContextoDeDatos p_contexto) => contexto = p_contexto;

        public bool Existe(string p_clatip_cod)
        {
            return p_clatip_cod == "*"
                ? throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod))
                : contexto.Set<GACLATIP>().AsNoTracking().Any(p => p.Cod == p_clatip_cod);
        }

        /// <summary>
        /// Unlike Existe, an unknown code throws rather than returning false. A type is free only
        /// when Codlibre_sn is exactly "S", so any other value, lowercase "s" included, gives
        /// false.
        /// </summary>
        public bool EsLibre(string p_clatip_cod)
        {
            return p_clatip_cod == "*"
                        ? throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod))
                : contexto.Set<GACLATIP>().SingleOrDefault(p => p.Cod == p_clatip_cod) is GACLATIP gaclatip
                    ? gaclatip.Codlibre_sn == "S"
                    : throw new ArgumentException("No existe el tipo clasificación", nameof(p_clatip_cod));
        }

        /// <summary>
        /// An unknown code yields the default Clasificacion instead of an exception, while
        /// duplicate codes make SingleOrDefault throw.
        /// </summary>
        public IRepositorioDeClasificaciones.Clasificacion Dame(string p_clatip_cod)
        {
            return p_clatip_cod == "*"
                                ? throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod))
                : contexto.Set<GACLATIP>().AsNoTracking().Where(p => p.Cod == p_clatip_cod)
                    .Select(p => new IRepositorioDeClasificaciones.Clasificacion(p.Cod, p.Descrip,
                                                     p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn))
                    .SingleOrDefault();
        }

        /// <summary>
        /// Aplica works on the anonymous six-field projection, so filtering, ordering and paging
        /// happen before the rows become Clasificacion.
        /// </summary>
        public IEnumerable<IRepositorioDeClasificaciones.Clasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            return contexto.Set<GACLATIP>().AsNoTracking().Where(p => p.Cod != "*")
                .Select(p => new { p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn })
                .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                .Select(p => new IRepositorioDeClasificaciones.Clasificacion(p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn));
        }

        /// <summary>
        /// Distinct runs on whole rows before the projection. Descrip_art is renamed Descrip so
        /// that the projection Aplica sees matches the field name of Valor.
        /// </summary>
        public IEnumerable<IRepositorioDeClasificaciones.Valor> DameValores(string p_clatip_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            return p_clatip_cod == "*"
                                            ? throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod))
                : contexto.Set<GACLASIF>().AsNoTracking().Where(p => p.Gaclatip_cod == p_clatip_cod && p.Cod != "*").Distinct()
                    .Select(p => new { p.Cod, Descrip = p.Descrip_art, p.F_baja, p.Obser })
                    .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                    .Select(p => new IRepositorioDeClasificaciones.Valor(p.Cod, p.Descrip, p.F_baja, p.Obser));
        }
    }
}
