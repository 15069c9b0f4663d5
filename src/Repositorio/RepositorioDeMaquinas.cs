/*
 * Answers questions about sections, machine groups and machines within one company group and
 * company, each as a read-only query over the injected ContextoDeDatos. The Existe methods reject
 * the literal code "*" and then return the result of Any. The DameLista methods filter rows by
 * their key codes, pass the caller's condition, order, page and page size to Aplica, and project
 * each row into a small record declared on IRepositorioDeMaquinas.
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
/// Opera sobre el grupo de máquinas
/// </summary>
[Repositorio(typeof(IRepositorioDeMaquinas), ServiceLifetime.Scoped)]
public class RepositorioDeMaquinas : IRepositorioDeMaquinas {

    /// <summary>
    /// All five queries share this context, and none of them tracks or saves the rows it reads.
    /// </summary>
    private readonly ContextoDeDatos contexto;
    public RepositorioDeMaquinas(ContextoDeDatos contexto) {
        this.contexto = contexto;
    }

    public bool ExisteGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod) {
        // The keys are checked in order, so when several of them are "*" the exception names the
        // first one. For example, a call with "*" for both the group and the company reports
        // p_empgrupo_cod.
        if (p_empgrupo_cod == "*") throw new ArgumentException("No es un grupo de empresas válido.", nameof(p_empgrupo_cod));
        if (p_emp_cod == "*") throw new ArgumentException("No es una empresa válida.", nameof(p_emp_cod));
        if (p_gpsecc_cod == "*") throw new ArgumentException("No es un grupo de secciones válido.", nameof(p_gpsecc_cod));

        return contexto.Set<GPMAQGRUPO>().AsNoTracking()
            .Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Gpsecc_cod == p_gpsecc_cod);
    }

    /// <summary>
    /// The key filter is applied before Aplica, so the condition and paging only see rows of this
    /// section. The projection is deferred until the caller enumerates the result.
    /// </summary>
    public IEnumerable<IRepositorioDeMaquinas.GrupoMaquina> DameListaGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos) {

        return contexto.Set<GPMAQGRUPO>().AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Gpsecc_cod == p_gpsecc_cod)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeMaquinas.GrupoMaquina(p.Cod, p.Descrip, p.Gpcalentip_cod, p.Gpcostotip_cod));

    }

    /// <summary>
    /// Sections are keyed by company group and company only and carry just a code and a
    /// description.
    /// </summary>
    public IEnumerable<IRepositorioDeMaquinas.Seccion> DameListaSecciones(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos) {

        return contexto.Set<GPSECC>().AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeMaquinas.Seccion(p.Cod, p.Descrip));

    }

    /// <summary>
    /// Applies the same "*" rule as ExisteGrupoMaquinas to a fourth code, which is matched against
    /// Cod of GPMAQGRUPO rows.
    /// </summary>
    public bool ExisteMaquina(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod) {
        if (p_empgrupo_cod == "*") throw new ArgumentException("No es un grupo de empresas válido.", nameof(p_empgrupo_cod));
        if (p_emp_cod == "*") throw new ArgumentException("No es una empresa válida.", nameof(p_emp_cod));
        if (p_gpsecc_cod == "*") throw new ArgumentException("No es un grupo de secciones válido.", nameof(p_gpsecc_cod));
        if (p_gpmaqgrupo_cod == "*") throw new ArgumentException("No es un grupo de máquinas válido.", nameof(p_gpmaqgrupo_cod));

        return contexto.Set<GPMAQGRUPO>().AsNoTracking()
            .Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Gpsecc_cod == p_gpsecc_cod && p.Cod == p_gpmaqgrupo_cod);
    }

    /// <summary>
    /// Machines are narrowed by all four codes before Aplica. Unlike in the Existe methods, a "*"
    /// code is not rejected here and is compared as a literal value.
    /// </summary>
    public IEnumerable<IRepositorioDeMaquinas.Maquina> DameListaMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos) {

        return contexto.Set<GPMAQ>().AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Gpsecc_cod == p_gpsecc_cod && p.Gpmaqgrupo_cod == p_gpmaqgrupo_cod)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeMaquinas.Maquina(p.Cod, p.Descrip));
    }
}
