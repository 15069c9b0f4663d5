/*
 * Declares group and company checks and lookups. DameLista takes no group, so each Empresa carries
 * its group code and name.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Company groups and their companies.
/// </summary>
public interface IRepositorioDeEmpresas
{
    bool ExisteGrupo(string p_empgrupo_cod);

    bool Existe(string p_empgrupo_cod, string p_emp_cod);

    Empresa? Dame(string p_empgrupo_cod, string p_emp_cod);

    IEnumerable<Empresa> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    public record Empresa(string Empgrupo_cod, string? Empgrupo_nombre, string Cod, string? Nombre);
}
