/*
 * Reads articles, and the classifications and codifications of one article, from an Entity
 * Framework Core context, using only no-tracking queries that never change data. Every query is
 * filtered by company group code, and each method that takes an article code rejects "*" with an
 * ArgumentException before querying. List methods project rows to an anonymous type, hand that
 * query to Aplica together with the condition, ordering, page and element count, and only then
 * build the public entities. Single lookups project straight into the entity and end with
 * SingleOrDefault. The class is registered as a scoped IRepositorioDeArticulos.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Servicios;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using System.Linq;
using System.Linq.Expressions;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    /// <summary>
    /// Repositorio de artículos.
    /// </summary>
    [Repositorio(typeof(IRepositorioDeArticulos), ServiceLifetime.Scoped)]
    public class RepositorioDeArticulos : IRepositorioDeArticulos
    {
        /// <summary>
        /// Every query in the class reads through this context.
        /// </summary>
        private readonly ContextoDeDatos contexto;

        /// <summary>
        /// Constructor del repositorio.
        /// </summary>
        /// <param name="p_contexto">Contexto de datos.</param>
        /// <param name="p_unidadDeTrabajo">Unidad de trabajo en uso.</param>
        public RepositorioDeArticulos(ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo)
        {
            contexto = p_contexto;
        }

        /// <inheritdoc />
        public bool Existe(string p_empgrupo_cod, string p_gaart_cod)
        {
            // Only the literal "*" is refused; any other value, empty string included, goes on to
            // the query.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Any becomes an existence check on the database, so no article row is materialized;
            // both group and code must match.
            return contexto.Set<GAART>().AsNoTracking().Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_gaart_cod);
        }

        /// <inheritdoc />
        public Articulo? Dame(string p_empgrupo_cod, string p_cod)
        {
            if (p_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_cod));

            // SingleOrDefault gives null when no article matches the group and code pair, and
            // throws InvalidOperationException if more than one row matches. The Articulo
            // constructor runs in the final projection, with its arguments in the same order as
            // its parameters.
            return contexto.Set<GAART>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_cod).Select(p => new Articulo(p.Cod,
                                                                                                                                                         p.Descrip,
                                                                                                                                                         p.Descrip_ampl,
                                                                                                                                                         p.F_vigencia,
                                                                                                                                                          p.F_baja,
                                                                                                                                                         p.Gaunitip_uni1,
                                                                                                                                                         p.Gaunitip_uni2,
                                                                                                                                                         p.Gaunitip_pr,
                                                                                                                                                         p.Gaunitip_exped,
                                                                                                                                                         p.Gaunitip_presen,
                                                                                                                                                         p.Ggclipr_def,
                                                                                                                                                         p.Gaalmnom_def)).SingleOrDefault();
        }

        /// <inheritdoc />
        public IEnumerable<Articulo> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // Aplica works on this anonymous projection, so its members are the fields that the
            // condition and ordering have to work with. Ggclipr_def appears there as
            // Proveedor_cod, and that value ends up in Articulo.Ggclipr_def. There is no "*" check
            // here because the method takes no article code, only the group.
            return contexto.Set<GAART>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod).Select(p => new
            {
                p.Cod,
                p.Descrip,
                p.Descrip_ampl,
                p.F_vigencia,
                p.F_baja,
                p.Gaunitip_uni1,
                p.Gaunitip_uni2,
                p.Gaunitip_pr,
                p.Gaunitip_exped,
                p.Gaunitip_presen,
                Proveedor_cod = p.Ggclipr_def,
                p.Gaalmnom_def
            }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new Articulo(
                                                                                            p.Cod,
                                                                                             p.Descrip,
                                                                                             p.Descrip_ampl,
                                                                                             p.F_vigencia,
                                                                                             p.F_baja,
                                                                                             p.Gaunitip_uni1,
                                                                                             p.Gaunitip_uni2,
                                                                                             p.Gaunitip_pr,
                                                                                             p.Gaunitip_exped,
                                                                                             p.Gaunitip_presen,
                                                                                             p.Proveedor_cod,
                                                                                             p.Gaalmnom_def));
        }

        /// <inheritdoc />
        public IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // Same guard as in Existe: "*" is not accepted as an article code.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Descrip_art depends on the classification type: when GACLATIP.Codlibre_sn is "S",
            // the article's own Valor is used, otherwise the description from GACLASIF. For
            // example, with Codlibre_sn "S" and Valor "Red" the result is "Red"; with "N", or any
            // other value, GACLASIF.Descrip_art is used instead. Valor stays in the projection,
            // where Aplica can see it, but it is not passed to Clasificacion. F_baja and Obser
            // also come from the related GACLASIF row.
            return contexto.Set<GAARTCLASI>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Gaart_cod == p_gaart_cod).Select(p => new
            {
                Clatip_cod = p.Gaclatip_cod,
                Cod = p.Gaclasif_cod,
                p.Valor,
                Descrip_art = p.GACLATIP.Codlibre_sn == "S" ? p.Valor : p.GACLASIF.Descrip_art,
                p.GACLASIF.F_baja,
                p.GACLASIF.Obser
            }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new Clasificacion(p.Clatip_cod,
                                                                                                 p.Cod,
                                                                                                 p.Descrip_art,
                                                                                                 p.F_baja,
                                                                                                 p.Obser));
        }


        /// <inheritdoc />
        public IEnumerable<Codificaciones> DameListaCodificaciones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // Same "*" guard, applied before the codification query is built.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Selects the GACODBAR rows of one article within the group; only type, code and price
            // unit are projected before filtering, ordering and paging.
            return contexto.Set<GACODBAR>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Gaart_cod == p_gaart_cod).Select(p => new
            {
                p.Gacodtip_cod,
                p.Cod,
                p.Gaunitip_pr
            }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new Codificaciones(p.Gacodtip_cod,
                                                                                                 p.Cod,
                                                                                                 p.Gaunitip_pr));
        }


        /// <inheritdoc />
        public Codificaciones? DameFichaCodificacion(string p_empgrupo_cod, string p_gaart_cod, string p_gacodtip_cod)
        {
            // Same "*" guard; the codification type code itself is not checked.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Group, article and codification type are expected to pick out at most one row.
            // SingleOrDefault returns null when the article has no code of that type, and throws
            // if more than one row exists for that type.
            return contexto.Set<GACODBAR>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Gaart_cod == p_gaart_cod && p.Gacodtip_cod == p_gacodtip_cod).Select(p => new Codificaciones(p.Gacodtip_cod,
                                                                                                 p.Cod,
                                                                                                 p.Gaunitip_pr)).SingleOrDefault();
        }


    }
}
