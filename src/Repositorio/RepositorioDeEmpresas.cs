/*
 * Queries company groups (EMPGRUPO) and companies (EMP) through the injected data context without
 * change tracking. Companies are keyed by a group code plus a company code, and each company
 * record also carries its group's name, read through the EMPGRUPO navigation. The existence checks
 * reject the code "*" as an argument. The paged list leaves out any row whose group or company
 * code is "*".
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

[Repositorio(typeof(IRepositorioDeEmpresas), ServiceLifetime.Scoped)]
public class RepositorioDeEmpresas : IRepositorioDeEmpresas
{
    /// <summary>
    /// Context supplied by the container; with scoped registration, one instance serves one scope.
    /// </summary>
    private readonly ContextoDeDatos contexto;

    public RepositorioDeEmpresas(ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo)
    {
        contexto = p_contexto;
    }

    public bool ExisteGrupo(string p_empgrupo_cod)
    {
        if (p_empgrupo_cod == "*")
        {
            throw new ArgumentException("No es un grupo de empresas válida", nameof(p_empgrupo_cod));
        }
        // Looks only at the group set, so a group with no companies still counts as existing.
        return this.contexto.Set<Modelos.EMPGRUPO>()
                            .AsNoTracking()
                            .Any(p => p.Cod == p_empgrupo_cod);
    }

    public bool Existe(string p_empgrupo_cod, string p_emp_cod)
    {
        // Both codes are checked before querying, group first, so a "*" group is reported even
        // when the company code is also "*".
        if (p_empgrupo_cod == "*")
        {
            throw new ArgumentException("No es un grupo de empresas válida", nameof(p_empgrupo_cod));
        }
        if (p_emp_cod == "*")
        {
            throw new ArgumentException("No es una empresa válida", nameof(p_emp_cod));
        }
        return this.contexto.Set<Modelos.EMP>()
                            .AsNoTracking()
                            .Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_emp_cod);
    }

    public IRepositorioDeEmpresas.Empresa? Dame(string p_empgrupo_cod, string p_emp_cod)
    {
        // Takes both codes from the arguments, which equal the matched row's keys, and reads the
        // two names from the row and from its group.
        var consulta = this.contexto.Set<Modelos.EMP>()
                                    .AsNoTracking()
                                    .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_emp_cod)
                                    .Select(p=> new IRepositorioDeEmpresas.Empresa(p_empgrupo_cod, p.EMPGRUPO.Nombre, p_emp_cod, p.Nombre));
        // Returns null when the pair is not found, and throws if the pair matches more than one
        // row.
        return consulta.SingleOrDefault();
    }

    public IEnumerable<IRepositorioDeEmpresas.Empresa> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        var consulta = this.contexto.Set<Modelos.EMP>()
                                    .AsNoTracking()
                                    .Where(p => p.Empgrupo_cod != "*" && p.Cod != "*")
                                    .Select(p => new
                                    {
                                        Empgrupo_cod = p.Empgrupo_cod,
                                        Empgrupo_nombre = p.EMPGRUPO.Nombre,
                                        Cod = p.Cod,
                                        Nombre = p.Nombre
                                    })
                                    .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
                                    .Select(p => new IRepositorioDeEmpresas.Empresa(p.Empgrupo_cod, p.Empgrupo_nombre, p.Cod, p.Nombre));
        // Returned as a query that has not yet run; enumerating it later needs the same context
        // still open.
        return consulta;
    }
}
