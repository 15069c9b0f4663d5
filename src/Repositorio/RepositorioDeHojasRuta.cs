/*
 * Reads routing-sheet data through an Entity Framework context: phases of an article's routes,
 * their classifications, the article's structure revisions and a default-route setting. Each
 * method starts from one entity set, filters on the business group, the article and usually a
 * revision date, and then projects rows into FaseEstandar, Valor or Revision records. Every query
 * uses AsNoTracking, so returned data is read-only and later SaveChanges calls on the same context
 * ignore it. The single-row lookups run at once, while the list methods return queries that only
 * run when the caller enumerates them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeHojasRuta;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    /// <summary>
    /// Implementación de <see cref="IRepositorioDeHojasRuta"/> utilizando EF.
    /// </summary>
    [Repositorio(typeof(IRepositorioDeHojasRuta), ServiceLifetime.Scoped)]
    public class RepositorioDeHojasRuta : IRepositorioDeHojasRuta
    {
        /// <summary>
        /// Contexto de datos.
        /// </summary>
        private readonly ContextoDeDatos contexto;

        /// <summary>
        /// Crea un nuevo <see cref="RepositorioDeHojasRuta"/>.
        /// </summary>
        /// <param name="contexto">Contexto de datos.</param>
        public RepositorioDeHojasRuta(ContextoDeDatos contexto)
        {
            // The context is the only state the repository keeps, and every method queries through
            // it. The list methods hand back deferred queries, so this context must still be alive
            // when the caller enumerates their results.
            this.contexto = contexto;
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.Existe(string, string, DateTime, int, int)"/>.
        /// </summary>
        public bool Existe(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase)
        {
            // A "*" group code is rejected before any query runs, so that value never reaches the
            // database comparison.
            if (p_empgrupo_cod == "*")
                throw new ArgumentException("No es un grupo de empresas válido.", nameof(p_empgrupo_cod));

            // The same guard applies to the article code; only the exact "*" value is refused, and
            // other codes, empty ones included, go on to the query.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Any with a predicate becomes an existence check, so no row data is loaded. All five
            // key parts must match exactly, including the full DateTime of the revision: a date
            // whose time part differs from the stored value finds nothing.
            return contexto.Set<GPARTFASES>()
                           .AsNoTracking()
                           .Any(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha &&
                                     p.Ruta == p_ruta &&
                                     p.Fase == p_fase);
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameRutaPrincipal()"/>.
        /// </summary>
        public int DameRutaPrincipal()
        {
            // Reads the setting row whose key is "*GPARTFASES_RUTA_DEF" and turns its text value
            // into the route number. Single makes the call fail when no row, or more than one row,
            // has that key, and a value that is not an integer text also makes it fail. Unlike the
            // lookups in the rest of the class, this method takes no arguments and has no "*"
            // checks.
            return contexto.Set<PARAM>()
                           .AsNoTracking()
                           .Where(p => p.Param == "*GPARTFASES_RUTA_DEF")
                           .Select(p => int.Parse(p.Valor))
                           .Single();
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameFase(string, string, DateTime, int, int)"/>.
        /// </summary>
        public FaseEstandar? DameFase(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase)
        {
            // The same "*" rules as in Existe hold here, so both methods refuse the same inputs
            // before querying.
            if (p_empgrupo_cod == "*")
                throw new ArgumentException("No es un grupo de empresas válido.", nameof(p_empgrupo_cod));

            // Only the literal "*" is refused; a null code is not checked here and goes straight
            // into the query.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // Filters on the same five key parts as Existe and projects the match into a
            // FaseEstandar inside the query, so only the selected columns are read.
            // SingleOrDefault returns null when no phase matches and throws if more than one row
            // shares the key. C_recursos is passed to the last constructor argument as a nullable
            // int.
            return contexto.Set<GPARTFASES>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha &&
                                     p.Ruta == p_ruta &&
                                     p.Fase == p_fase)
                           .Select(p => new FaseEstandar(p.Fase,
                                                         p.Ruta,
                                                         p.F_revision,
                                                         p.Asubcontr_sn,
                                                         p.Descrip,
                                                         p.T_preparmaq,
                                                         p.T_maquina,
                                                         p.T_transporte,
                                                         p.Codagrup,
                                                         p.Prodminexig,
                                                         p.Prodopt,
                                                         p.Progcnc,
                                                         p.C_pormolde,
                                                         p.F_caducidad,
                                                         p.Emp_cod,
                                                         p.Gpsecc_cod,
                                                         p.Gpmaqgrupo_cod,
                                                         p.Gpoperac_cod,
                                                         p.Gaclatip_cod,
                                                         p.Gaclasif_cod,
                                                         p.C_desde,
                                                         p.Fase_asoc,
                                                         p.Obser,
                                                         p.Tip_vcap,
                                                         p.Ggestado_cod,
                                                         p.Gptrabtip_cod,
                                                         p.Pr_ultsubc,
                                                         p.Gpmaq_cod,
                                                         p.Tip_vc,
                                                         p.Ggclipr_cod,
                                                         (int?)p.C_recursos))
                           .SingleOrDefault();
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameListaFases(string, string, DateTime, Condicion, Ordenacion, int?, int?)"/>.
        /// </summary>
        public IEnumerable<FaseEstandar> DameListaFases(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        {
            // Returns every phase of every route in one revision. There is no route or phase
            // filter, and no "*" check, so the codes are compared as given. Aplica receives the
            // filters, order, page and page size and is applied to the GPARTFASES query before the
            // projection, so its conditions act on the entity rows. Nothing runs until the result
            // is enumerated.
            return contexto.Set<GPARTFASES>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha)
                           .Aplica(p_filtros, p_orden, p_pagina, p_elementos)
                           .Select(p => new FaseEstandar(p.Fase,
                                                         p.Ruta,
                                                         p.F_revision,
                                                         p.Asubcontr_sn,
                                                         p.Descrip,
                                                         p.T_preparmaq,
                                                         p.T_maquina,
                                                         p.T_transporte,
                                                         p.Codagrup,
                                                         p.Prodminexig,
                                                         p.Prodopt,
                                                         p.Progcnc,
                                                         p.C_pormolde,
                                                         p.F_caducidad,
                                                         p.Emp_cod,
                                                         p.Gpsecc_cod,
                                                         p.Gpmaqgrupo_cod,
                                                         p.Gpoperac_cod,
                                                         p.Gaclatip_cod,
                                                         p.Gaclasif_cod,
                                                         p.C_desde,
                                                         p.Fase_asoc,
                                                         p.Obser,
                                                         p.Tip_vcap,
                                                         p.Ggestado_cod,
                                                         p.Gptrabtip_cod,
                                                         p.Pr_ultsubc,
                                                         p.Gpmaq_cod,
                                                         p.Tip_vc,
                                                         p.Ggclipr_cod,
                                                         (int?)p.C_recursos));
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameListaFasesRuta(string, string, DateTime, int, Condicion, Ordenacion, int?, int?)"/>.
        /// </summary>
        public IEnumerable<FaseEstandar> DameListaFasesRuta(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_fase, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        {
            // Narrows the revision's phases to those whose Fase column equals p_fase, whatever
            // their route. For example, with p_fase = 20, phase 20 of each route that has one
            // comes back. Filtering, ordering and paging then go through Aplica as in
            // DameListaFases, and the same FaseEstandar projection follows, so the two lists
            // return records of the same shape.
            return contexto.Set<GPARTFASES>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha &&
                                     p.Fase == p_fase)
                           .Aplica(p_filtros, p_orden, p_pagina, p_elementos)
                           .Select(p => new FaseEstandar(p.Fase,
                                                         p.Ruta,
                                                         p.F_revision,
                                                         p.Asubcontr_sn,
                                                         p.Descrip,
                                                         p.T_preparmaq,
                                                         p.T_maquina,
                                                         p.T_transporte,
                                                         p.Codagrup,
                                                         p.Prodminexig,
                                                         p.Prodopt,
                                                         p.Progcnc,
                                                         p.C_pormolde,
                                                         p.F_caducidad,
                                                         p.Emp_cod,
                                                         p.Gpsecc_cod,
                                                         p.Gpmaqgrupo_cod,
                                                         p.Gpoperac_cod,
                                                         p.Gaclatip_cod,
                                                         p.Gaclasif_cod,
                                                         p.C_desde,
                                                         p.Fase_asoc,
                                                         p.Obser,
                                                         p.Tip_vcap,
                                                         p.Ggestado_cod,
                                                         p.Gptrabtip_cod,
                                                         p.Pr_ultsubc,
                                                         p.Gpmaq_cod,
                                                         p.Tip_vc,
                                                         p.Ggclipr_cod,
                                                         (int?)p.C_recursos));
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameListaClasificaciones(string, string, DateTime, int, int, Condicion, Ordenacion, int?, int?)"/>.
        /// </summary>
        public IEnumerable<Valor> DameListaClasificaciones(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha, int p_ruta, int p_fase, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        {
            // Selects the classification links of one phase by group, article, revision date,
            // route and phase, then passes them through Aplica. The Valor fields are read from the
            // linked GACLASIF record through its navigation property inside the projection, so
            // Entity Framework builds the join itself and no Include is needed. Filters and order
            // given to Aplica act on GPARTFACLA rows, not on the classification fields.
            return contexto.Set<GPARTFACLA>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha &&
                                     p.Ruta == p_ruta &&
                                     p.Fase == p_fase)
                           .Aplica(p_filtros, p_orden, p_pagina, p_elementos)
                           .Select(p => new Valor(p.GACLASIF.Gaclatip_cod,
                                                  p.GACLASIF.Cod,
                                                  p.GACLASIF.Descrip_art,
                                                  p.GACLASIF.F_baja,
                                                  p.GACLASIF.Obser));
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameRevision(string, string, DateTime)"/>.
        /// </summary>
        public Revision? DameRevision(string p_empgrupo_cod, string p_gaart_cod, DateTime p_fecha)
        {
            // The revision lookup refuses the same "*" group code as the phase lookups.
            if (p_empgrupo_cod == "*")
                throw new ArgumentException("No es un grupo de empresas válido.", nameof(p_empgrupo_cod));

            // A "*" article code is also refused before the revision query is built.
            if (p_gaart_cod == "*")
                throw new ArgumentException("No es un artículo válido.", nameof(p_gaart_cod));

            // The structure revision is keyed by group, article and exact revision DateTime.
            // SingleOrDefault gives null when that date has no revision and throws if more than
            // one row matches. Only five columns are projected into the Revision record.
            return contexto.Set<GAESTRUREV>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod &&
                                     p.F_revision == p_fecha)
                           .Select(p => new Revision(p.F_revision,
                                                     p.Revision_cod,
                                                     p.Obser,
                                                     p.C_basestru,
                                                     p.Gaunitip_base))
                           .SingleOrDefault();
        }

        /// <summary>
        /// <see cref="IRepositorioDeHojasRuta.DameListaRevisiones(string, string, Condicion, Ordenacion, int?, int?)"/>.
        /// </summary>
        public IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_gaart_cod, Condicion p_filtros, Ordenacion p_orden, int? p_pagina, int? p_elementos)
        {
            // Lists all revisions of an article with no date filter, so callers can find the dates
            // that the other methods need as p_fecha. Filters, order and paging go through Aplica
            // on the GAESTRUREV rows before the projection into Revision, and the query runs only
            // when the result is enumerated.
            return contexto.Set<GAESTRUREV>()
                           .AsNoTracking()
                           .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                     p.Gaart_cod == p_gaart_cod)
                           .Aplica(p_filtros, p_orden, p_pagina, p_elementos)
                           .Select(p => new Revision(p.F_revision,
                                                     p.Revision_cod,
                                                     p.Obser,
                                                     p.C_basestru,
                                                     p.Gaunitip_base));
        }
    }
}
