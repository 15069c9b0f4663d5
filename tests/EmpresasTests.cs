/*
 * Checks the company repository resolved from a ModuloIniciado seeded by ConEmpresas. It covers
 * group and company lookups, a list that is filtered, sorted and paged, and the rejection of the
 * "*" code. Each test builds its own module and disposes it at the end, so no rows carry over
 * between tests.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class EmpresasTests
{
    /// <summary>
    /// Seeds two real groups, a "*" group and four companies. E9 hangs from "*", so the tests can
    /// show that wildcard rows stay out of lookups and lists.
    /// </summary>
    private static ModuloIniciado ConEmpresas()
    {
        var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new EMPGRUPO("G1") { Nombre = "Grupo uno", Consoltr_sn = "N", Monedas_cod = "EUR", Usrnom_cre = "U", Usrnom_mod = "U" },
            new EMPGRUPO("G2") { Nombre = "Grupo dos", Consoltr_sn = "N", Monedas_cod = "EUR", Usrnom_cre = "U", Usrnom_mod = "U" },
            new EMPGRUPO("*") { Nombre = "Todos", Consoltr_sn = "N", Monedas_cod = "EUR", Usrnom_cre = "U", Usrnom_mod = "U" },
            new EMP("G1", "E1") { Nombre = "Alfa", Rsocial_cod = "R1" },
            new EMP("G1", "E2") { Nombre = "Beta", Rsocial_cod = "R1" },
            new EMP("G2", "E3") { Nombre = "Gamma", Rsocial_cod = "R1" },
            new EMP("*", "E9") { Nombre = "Comodin", Rsocial_cod = "R1" });
        return v_modulo;
    }

    [Fact]
    public void LeeGruposYEmpresas()
    {
        using var v_modulo = ConEmpresas();
        var v_repositorio = v_modulo.Dame<IRepositorioDeEmpresas>();

        Assert.True(v_repositorio.ExisteGrupo("G1"));
        Assert.False(v_repositorio.ExisteGrupo("G9"));
        Assert.True(v_repositorio.Existe("G1", "E2"));
        // Company codes are scoped by group: E2 exists only under G1.
        Assert.False(v_repositorio.Existe("G2", "E2"));
        Assert.Equal(new IRepositorioDeEmpresas.Empresa("G1", "Grupo uno", "E1", "Alfa"), v_repositorio.Dame("G1", "E1"));
        // E9 belongs to the "*" group, not to G1, so no company comes back.
        Assert.Null(v_repositorio.Dame("G1", "E9"));
        // A null filter and 0 for both paging arguments return every company except E9, which sits
        // under the "*" group.
        Assert.Equal(new[] { "E1", "E2", "E3" }, v_repositorio.DameLista(null!, new Ordenacion("Cod"), 0, 0).Select(p => p.Cod));
    }

    [Fact]
    public void ListaFiltraOrdenaYPagina()
    {
        using var v_modulo = ConEmpresas();
        var v_repositorio = v_modulo.Dame<IRepositorioDeEmpresas>();

        // G1 sorted by Nombre descending gives Beta, Alfa. Page 2 of size 1 keeps only Alfa.
        var v_pagina = v_repositorio.DameLista(new Condicion("Empgrupo_cod", "G1"), new Ordenacion("Nombre", true), 2, 1).ToList();

        Assert.Equal(new[] { new IRepositorioDeEmpresas.Empresa("G1", "Grupo uno", "E1", "Alfa") }, v_pagina);
    }

    [Fact]
    public void ComodinNoEsGrupoNiEmpresa()
    {
        using var v_modulo = ConEmpresas();
        var v_repositorio = v_modulo.Dame<IRepositorioDeEmpresas>();

        // Each key argument is checked on its own, and the exception names whichever parameter
        // held "*".
        Assert.Equal("p_empgrupo_cod", Assert.Throws<ArgumentException>(() => v_repositorio.ExisteGrupo("*")).ParamName);
        Assert.Equal("p_empgrupo_cod", Assert.Throws<ArgumentException>(() => v_repositorio.Existe("*", "*")).ParamName);
        Assert.Equal("p_emp_cod", Assert.Throws<ArgumentException>(() => v_repositorio.Existe("G1", "*")).ParamName);
    }
}
