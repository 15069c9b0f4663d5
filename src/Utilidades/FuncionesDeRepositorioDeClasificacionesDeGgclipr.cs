/*
 * Static query helpers over ContextoDeDatos for GGCLATIP rows and their GGCLASIF values, each
 * scoped by Tip_vc. Every method taking p_clatip_cod rejects "*" up front, and the list methods
 * drop rows whose Cod is "*". Except in EsLibre, rows whose Obliclipr_sn is "N" are treated as
 * absent.
 */
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.EntityFrameworkCore;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeClasificaciones;
using Expr = System.Linq.Expressions.Expression;

namespace Dalrazo.Api.Integraciones.Procesos.Utilidades
{

    internal static class FuncionesDeRepositorioDeClasificacionesDeGgclipr
    {
        public static bool Existe(ContextoDeDatos p_contexto, string p_tip_vc, string p_clatip_cod)
        {
            if (p_clatip_cod == "*")
                throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod));

            // Any lets the database answer with an existence check rather than loading the row. A
            // matching row flagged "N" gives false.
            return p_contexto.Set<GGCLATIP>().AsNoTracking()
                .Any(p => p.Tip_vc == p_tip_vc && p.Cod == p_clatip_cod && p.Obliclipr_sn != "N");
        }

        public static bool EsLibre(ContextoDeDatos p_contexto, string p_tip_vc, string p_clatip_cod)
        {
            if (p_clatip_cod == "*")
                throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod));

            // This lookup ignores Obliclipr_sn, so a row flagged "N" still counts. SingleOrDefault
            // throws InvalidOperationException if more than one row matches the pair.
            GGCLATIP? l_clatip = p_contexto.Set<GGCLATIP>()
                .SingleOrDefault(p => p.Tip_vc == p_tip_vc && p.Cod == p_clatip_cod);

            if (l_clatip == null)
                throw new ArgumentException("No existe el tipo clasificación", nameof(p_clatip_cod));

            // Only the exact value "S" yields true. "s", "N" or null yield false.
            return l_clatip.Codlibre_sn == "S";
        }

        public static Clasificacion? Dame(ContextoDeDatos p_contexto, string p_tip_vc, string p_clatip_cod)
        {
            if (p_clatip_cod == "*")
                throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod));

            var l_query = p_contexto.Set<GGCLATIP>().AsNoTracking()
                .Where(p => p.Tip_vc == p_tip_vc && p.Cod == p_clatip_cod && p.Obliclipr_sn != "N");

            // Returns null when no row matches or when the only match is flagged "N".
            return l_query.Select(p => new Clasificacion(p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn))
                .SingleOrDefault();
        }

        public static IEnumerable<Clasificacion> DameLista(ContextoDeDatos p_contexto, string p_tip_vc, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // The fixed filters are composed before Aplica, so whatever Aplica adds works only on
            // rows of this Tip_vc that pass them.
            IQueryable<GGCLATIP> l_query = p_contexto.Set<GGCLATIP>().AsNoTracking()
                .Where(p => p.Tip_vc == p_tip_vc && p.Obliclipr_sn != "N" && p.Cod != "*")
                .Aplica(p_condicion, p_orden, p_pagina, p_elementos);
            // The result is a deferred query: it runs when enumerated and needs the context still
            // alive then.
            return l_query.Select(p => new Clasificacion(p.Cod, p.Descrip, p.Num_sn, p.N_digitos, p.N_decim, p.Codlibre_sn));
        }

        public static IEnumerable<Valor> DameValores(ContextoDeDatos p_contexto, string p_tip_vc, string p_clatip_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            if (p_clatip_cod == "*")
                throw new ArgumentException("No es un tipo de clasificación válido", nameof(p_clatip_cod));

            // Filtering through the GGCLATIP navigation makes EF join the parent row, so values
            // whose type is flagged "N" are dropped.
            IQueryable<GGCLASIF> l_query = p_contexto.Set<GGCLASIF>().AsNoTracking()
                .Where(p => p.Tip_vc == p_tip_vc && p.Ggclatip_cod == p_clatip_cod && p.GGCLATIP.Obliclipr_sn != "N" && p.Cod != "*")
                .Aplica(p_condicion, p_orden, p_pagina, p_elementos);

            return l_query.Select(p => new Valor(p.Cod, p.Descrip, p.F_baja, p.Obser));
        }
    }
}
