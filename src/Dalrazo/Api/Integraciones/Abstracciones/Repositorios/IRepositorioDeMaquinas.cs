/*
 * Declares lookups that go from a company's sections to the machine groups of a section and on to
 * the machines of a group. Each level is reached with the codes of the levels above it, and the
 * lists share a Condicion, an Ordenacion and optional paging. ExisteGrupoMaquinas takes only a
 * section code, and ExisteMaquina takes only a group code.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Sections of a company, the machine groups of a section and the machines of a group.
/// </summary>
public interface IRepositorioDeMaquinas
{
    bool ExisteGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod);

    IEnumerable<GrupoMaquina> DameListaGrupoMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    IEnumerable<Seccion> DameListaSecciones(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    bool ExisteMaquina(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod);

    IEnumerable<Maquina> DameListaMaquinas(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record Seccion(string Cod, string Descrip);

    public record GrupoMaquina(string Cod, string Descrip, string Gpcalentip_cod, string Gpcostotip_cod);

    public record Maquina(string Cod, string Descrip);
}
