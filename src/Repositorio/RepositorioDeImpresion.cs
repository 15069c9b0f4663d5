/*
 * Looks up the print template text for one combination of six codes, reading GGAUTDOC rows from
 * the injected ContextoDeDatos without change tracking and returning only the Plantilla column.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using System.Linq.Expressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// Opera sobre las plantillas de impresión
/// </summary>
[Repositorio(typeof(IRepositorioDeImpresion), ServiceLifetime.Scoped)]
public class RepositorioDeImpresion: IRepositorioDeImpresion {

    private readonly ContextoDeDatos contexto;
    public RepositorioDeImpresion(ContextoDeDatos p_contexto) {

        contexto = p_contexto;
    }

    /// <summary>
    /// Returns null when no row matches all six codes, and SingleOrDefault throws
    /// InvalidOperationException if more than one row matches, so each combination is expected to
    /// be unique.
    /// </summary>
    public string? DamePlantilla(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_modulo, string p_doctip, string p_opcion) {

        return contexto.Set<GGAUTDOC>().AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc && p.Modulo == p_modulo && p.Doctip == p_doctip && p.Opcion == p_opcion)
            .Select(p => p.Plantilla)
            .SingleOrDefault();
    }
}
