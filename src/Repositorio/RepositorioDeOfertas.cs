using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// Repositorio para la gestión de datos relacionados con ofertas.
/// </summary>
public class RepositorioDeOfertas
{
    /// <summary>
    /// Contexto de datos para acceder a la base de datos.
    /// </summary>
    private readonly ContextoDeDatos contexto;

    /// <summary>
    /// Constructor del repositorio.
    /// </summary>
    /// <param name="p_contexto">Contexto de datos para inicializar el repositorio.</param>
    public RepositorioDeOfertas(ContextoDeDatos p_contexto)
    {
        // The context is held for the repository's lifetime, and every query below runs against
        // it. The repository should not outlive the context's scope.
        contexto = p_contexto;
    }

    /// <summary>
    /// Verifica si una oferta existe en la base de datos según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <returns>True si la oferta existe, False de lo contrario.</returns>
    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe)
    {
        // The match is on Ggofetip_rev and N_ofe_rev, the same columns Dame, DameListaRevisiones
        // and the revision, chapter and line lookups use. Any is translated to an EXISTS query, so
        // no rows are loaded.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Any(p_oferta => p_oferta.Empgrupo_cod == p_empgrupo_cod
            && p_oferta.Emp_cod == p_emp_cod
            && p_oferta.Tip_vc == p_tip_vc
            && p_oferta.Ggofetip_rev == p_ggofetip_cod
            && p_oferta.N_ofe_rev == p_n_ofe);
    }

    /// <summary>
    /// Obtiene la última revisión de una oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <returns>La última revisión de la oferta si existe, de lo contrario, nulo.</returns>
    public GGOFECAB Dame(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe)
    {
        // EF Core can only translate LastOrDefault after an OrderBy, so removing the ordering
        // makes the query throw. The result is the row with the highest N_revision, or null when
        // no revision matches. Like the single-revision methods, this one matches on
        // Ggofetip_rev and N_ofe_rev.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe)
            .OrderBy(p => p.N_revision)
            .LastOrDefault();
    }

    /// <summary>
    /// Obtiene una lista de ofertas con paginación según los filtros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_condicion">Condición de filtrado.</param>
    /// <param name="p_orden">Orden de ordenación.</param>
    /// <param name="p_pagina">Número de página.</param>
    /// <param name="p_elementos">Cantidad de elementos por página.</param>
    /// <returns>Una lista de ofertas.</returns>
    public IQueryable<GGOFECAB> DameLista(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // The offer type to leave out of the general list is read from PARAM on every call.
        // SingleOrDefault throws if two PARAM rows share this name and gives null when there is
        // none.
        string? v_ggofetip_revisiones_ventas = contexto.Set<PARAM>()
            .AsNoTracking()
            .Where(p => p.Param == "GGOFETIP_REVISIONES_VENTAS")
            .Select(p => p.Valor)
            .SingleOrDefault();

        // When the parameter is null, EF Core's default C# null semantics turn the inequality into
        // a not-null test, so only rows with a null Ggofetip_cod drop out. Otherwise rows of the
        // configured type are left out. The query is returned unexecuted, so filtering, ordering
        // and paging only run when the caller enumerates it.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_cod != v_ggofetip_revisiones_ventas)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Obtiene una lista de revisiones de una oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <returns>Una lista de revisiones de la oferta.</returns>
    public IQueryable<GGOFECAB> DameListaRevisiones(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe)
    {
        // All revisions of one offer are returned as an unexecuted query with no ordering applied.
        // Callers that need a stable order must add it themselves.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe);
    }

    /// <summary>
    /// Obtiene una revisión específica de una oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <returns>La revisión específica de la oferta.</returns>
    public GGOFECAB DameRevision(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        // The six values are expected to identify at most one revision. SingleOrDefault returns
        // null when none matches and throws if the data holds more than one.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe
                && p.N_revision == p_n_revision)
            .SingleOrDefault();
    }

    /// <summary>
    /// Obtiene una lista de capítulos de una revisión de oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_filtros">Condiciones de filtrado.</param>
    /// <param name="p_orden">Orden de ordenación.</param>
    /// <param name="p_pagina">Número de página.</param>
    /// <param name="p_elementos">Cantidad de elementos por página.</param>
    /// <returns>Una lista de capítulos de la revisión de oferta.</returns>
    public IQueryable<GGOFECAPIT> DameListaCapitulos(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Chapters are reached through the revision's navigation, so an unknown revision yields an
        // empty list rather than an error. Filtering, ordering and paging from Aplica apply to the
        // chapters, not to the revision.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe
                && p.N_revision == p_n_revision)
            .SelectMany(p => p.GGOFECAPITs)
            .Aplica(p_filtros, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Obtiene un capítulo específico de una revisión de oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_capitulo">Número de capítulo.</param>
    /// <returns>El capítulo específico de la revisión de oferta.</returns>
    public GGOFECAPIT DameCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        // Chapters are identified by their Orden value, not by a separate key. A duplicated Orden
        // within one revision makes SingleOrDefault throw, and a missing one gives null.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe
                && p.N_revision == p_n_revision)
            .SelectMany(p => p.GGOFECAPITs)
            .Where(p => p.Orden == p_capitulo)
            .SingleOrDefault();
    }

    /// <summary>
    /// Obtiene una lista de líneas de un capítulo de una revisión de oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_capitulo">Número de capítulo.</param>
    /// <param name="p_filtros">Condiciones de filtrado.</param>
    /// <param name="p_orden">Orden de ordenación.</param>
    /// <param name="p_pagina">Número de página.</param>
    /// <param name="p_elementos">Cantidad de elementos por página.</param>
    /// <returns>Una lista de líneas del capítulo de la revisión de oferta.</returns>
    public IQueryable<GGOFELIN> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Lines are collected only from the chapter whose Orden equals p_capitulo. Paging
        // therefore counts lines within that one chapter.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe
                && p.N_revision == p_n_revision)
            .SelectMany(p => p.GGOFECAPITs)
            .Where(p => p.Orden == p_capitulo)
            .SelectMany(p => p.GGOFELINs)
            .Aplica(p_filtros, p_orden, p_pagina, p_elementos);
    }

    /// <summary>
    /// Obtiene una línea específica de un capítulo de una revisión de oferta según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_capitulo">Número de capítulo.</param>
    /// <param name="p_n_lin">Número de línea.</param>
    /// <returns>La línea específica del capítulo de la revisión de oferta.</returns>
    public GGOFELIN DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
    {
        // The line is searched by N_lin inside the selected chapter only. The same N_lin may
        // appear in other chapters without conflict, but a duplicate inside this chapter makes
        // SingleOrDefault throw.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                && p.Emp_cod == p_emp_cod
                && p.Tip_vc == p_tip_vc
                && p.Ggofetip_rev == p_ggofetip_cod
                && p.N_ofe_rev == p_n_ofe
                && p.N_revision == p_n_revision)
            .SelectMany(p => p.GGOFECAPITs)
            .Where(p => p.Orden == p_capitulo)
            .SelectMany(p => p.GGOFELINs)
            .Where(p => p.N_lin == p_n_lin)
            .SingleOrDefault();
    }

    /// <summary>
    /// Verifica si una revisión de una oferta existe en la base de datos según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <returns>True si la revisión existe, False de lo contrario.</returns>
    public bool ExisteRevision(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        // These are the same revision key columns as DameRevision, so a true result here means
        // DameRevision returns a row unless the key is duplicated.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Any(p_oferta => p_oferta.Empgrupo_cod == p_empgrupo_cod
            && p_oferta.Emp_cod == p_emp_cod
            && p_oferta.Tip_vc == p_tip_vc
            && p_oferta.Ggofetip_rev == p_ggofetip_cod
            && p_oferta.N_ofe_rev == p_n_ofe
            && p_oferta.N_revision == p_n_revision);
    }

    /// <summary>
    /// Verifica si un capítulo de una revisión de oferta existe en la base de datos según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_capitulo">Número de capítulo.</param>
    /// <returns>True si el capítulo existe, False de lo contrario.</returns>
    public bool ExisteCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        // The chapter test is nested inside the revision filter. A chapter with this Orden under a
        // different revision does not count.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Any(p_oferta => p_oferta.Empgrupo_cod == p_empgrupo_cod
            && p_oferta.Emp_cod == p_emp_cod
            && p_oferta.Tip_vc == p_tip_vc
            && p_oferta.Ggofetip_rev == p_ggofetip_cod
            && p_oferta.N_ofe_rev == p_n_ofe
            && p_oferta.N_revision == p_n_revision
            && p_oferta.GGOFECAPITs.Any(p_capitulo_ => p_capitulo_.Orden == p_capitulo));
    }

    /// <summary>
    /// Verifica si una línea de un capítulo de una revisión de oferta existe en la base de datos según los parámetros proporcionados.
    /// </summary>
    /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
    /// <param name="p_emp_cod">Código de la empresa.</param>
    /// <param name="p_tip_vc">Tipo de venta/compra.</param>
    /// <param name="p_ggofetip_cod">Código del tipo de familia de oferta externa.</param>
    /// <param name="p_n_ofe">Número de oferta.</param>
    /// <param name="p_n_revision">Número de revisión.</param>
    /// <param name="p_capitulo">Número de capítulo.</param>
    /// <param name="p_n_lin">Número de línea.</param>
    /// <returns>True si la línea existe, False de lo contrario.</returns>
    public bool ExisteLinea(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
    {
        // Both nested Any calls must hold for the same chapter. A line number found in another
        // chapter of the revision gives false.
        return contexto.Set<GGOFECAB>()
            .AsNoTracking()
            .Any(p_oferta => p_oferta.Empgrupo_cod == p_empgrupo_cod
            && p_oferta.Emp_cod == p_emp_cod
            && p_oferta.Tip_vc == p_tip_vc
            && p_oferta.Ggofetip_rev == p_ggofetip_cod
            && p_oferta.N_ofe_rev == p_n_ofe
            && p_oferta.N_revision == p_n_revision
            && p_oferta.GGOFECAPITs.Any(p_capitulo_ => p_capitulo_.Orden == p_capitulo
            && p_capitulo_.GGOFELINs.Any(p_linea => p_linea.N_lin == p_n_lin)));
    }
}
