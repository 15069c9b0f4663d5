/*
 * Runs read-only EF Core queries over operators (GPOPER) and their work vouchers (GPHOFDIA),
 * always limited to one company group and company. The single-item lookups reject "*" as a key and
 * return null when no row matches. The list methods apply the caller's condition, ordering and
 * paging through Aplica, then project each row into the interface's record types. Every query uses
 * AsNoTracking, so returned data is detached from the context.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.EF;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeOperarios), ServiceLifetime.Scoped)]
public class RepositorioDeOperarios : IRepositorioDeOperarios {

    /// <summary>
    /// The shared context behind every query; this class receives it through the constructor and
    /// never disposes it.
    /// </summary>
    private readonly Contextos.ContextoDeDatos contexto;

    public RepositorioDeOperarios(Contextos.ContextoDeDatos contexto) {
        this.contexto = contexto;
    }

    public IRepositorioDeOperarios.Operario DameOperario(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod) {
        // A literal "*" is refused for each key, so a lookup always names one specific group,
        // company and operator; null and empty strings are not checked and simply reach the query.
        if (p_empgrupo_cod == "*") throw new ArgumentException("No es un grupo de empresas válido", nameof(p_empgrupo_cod));
        if (p_emp_cod == "*") throw new ArgumentException("No es una empresa válida", nameof(p_emp_cod));
        if (p_gpoper_cod == "*") throw new ArgumentException("No es un operario válido", nameof(p_gpoper_cod));

        // SingleOrDefault gives null when no operator matches the three keys and throws
        // InvalidOperationException if more than one row matches.
        return contexto.Set<GPOPER>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                        p.Emp_cod == p_emp_cod &&
                        p.Cod == p_gpoper_cod)
            .Select(p => new IRepositorioDeOperarios.Operario(
                p.Cod,
                p.Nombre,
                p.Gpsecc_cod,
                p.Gpcateg_cod,
                p.Gpcalentip_cod,
                p.Gpmaqgrupo_cod,
                p.Gpmaq_cod))
            .SingleOrDefault();
    }

    public IEnumerable<IRepositorioDeOperarios.Operario> DameListaOperarios(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_condicion,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos
        ) {

        // The result is not materialised here: the query runs when the caller enumerates it, so
        // the scoped context must still be alive then. Filtering by group and company before
        // Aplica keeps caller conditions inside that company, and projecting after paging lets the
        // whole pipeline translate to SQL.
        return contexto.Set<GPOPER>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeOperarios.Operario(
                p.Cod,
                p.Nombre,
                p.Gpsecc_cod,
                p.Gpcateg_cod,
                p.Gpcalentip_cod,
                p.Gpmaqgrupo_cod,
                p.Gpmaq_cod));
    }
    
    public IRepositorioDeOperarios.BonoTrabajo DameBonoTrabajo(
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoper_cod,
            DateTime p_fecha,
            int p_n_sec
        ) {
                
        if (p_empgrupo_cod == "*") throw new ArgumentException("No es un grupo de empresas válido", nameof(p_empgrupo_cod));
        if (p_emp_cod == "*") throw new ArgumentException("No es una empresa válida", nameof(p_emp_cod));
        if (p_gpoper_cod == "*") throw new ArgumentException("No es un operario válido", nameof(p_gpoper_cod));
        // Only zero is rejected as a sequence number, so negative values still reach the query.
        if (p_n_sec == 0) throw new ArgumentException("No es un número de secuencia válido", nameof(p_n_sec));

        // Fecha is compared for exact equality, so p_fecha must carry the same time part as the
        // stored value to match. N_sec is cast to int for the record, and as with operators more
        // than one matching row makes SingleOrDefault throw.
        return contexto.Set<GPHOFDIA>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                        p.Emp_cod == p_emp_cod &&
                        p.Gpoper_cod == p_gpoper_cod &&
                        p.Fecha == p_fecha &&
                        p.N_sec == p_n_sec)
            .Select(p => new IRepositorioDeOperarios.BonoTrabajo(
                p.Gpoper_cod,
                p.Fecha,
                (int) p.N_sec,
                p.Horacomi,
                p.Horafin,
                p.Horas,
                p.C_uni1ok,
                p.C_uni2ok,
                p.Gphoratip_cod,
                p.Gptrabtip_cod,
                p.Gpoftip_cod,
                p.N_orden,
                p.N_fase,
                p.Gpsecc_cod,
                p.Gpmaq_cod,
                p.Gpmaqgrupo_cod,
                p.Obser))
            .SingleOrDefault();
    }
    

    public IEnumerable<IRepositorioDeOperarios.BonoTrabajo> DameListaBonosTrabajo(
            string p_empgrupo_cod,
            string p_emp_cod,
            Condicion p_condicion,
            Ordenacion p_orden,
            int? p_pagina,
            int? p_elementos
        ) {
                
        // Same pattern as the operator list, with no "*" checks: those values are compared
        // literally. Work vouchers for every operator in the company are candidates unless
        // p_condicion narrows them.
        return contexto.Set<GPHOFDIA>()
            .AsNoTracking()
            .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod)
            .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
            .Select(p => new IRepositorioDeOperarios.BonoTrabajo(
                p.Gpoper_cod,
                p.Fecha,
                (int) p.N_sec,
                p.Horacomi,
                p.Horafin,
                p.Horas,
                p.C_uni1ok,
                p.C_uni2ok,
                p.Gphoratip_cod,
                p.Gptrabtip_cod,
                p.Gpoftip_cod,
                p.N_orden,
                p.N_fase,
                p.Gpsecc_cod,
                p.Gpmaq_cod,
                p.Gpmaqgrupo_cod,
                p.Obser));    
    }
    
}
