/*
 * Seeds production tables and checks the repositories for manufacturing orders, routing sheets,
 * machines and operators. The checks use lookups by full key and lists with filter, sort and
 * paging. Keys are scoped by group and company, and zero numbers or "*" codes are refused with an
 * ArgumentException that names the offending parameter. One test also deletes an operator through
 * the context to check that loaded phases survive with their operator link cleared.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;
using Microsoft.EntityFrameworkCore;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class ProduccionTests
{
    [Fact]
    public void OrdenesDeFabricacionConSusTiposYFases()
    {
        using var v_modulo = new ModuloIniciado();
        // Operator OP1 is linked only from phase 10, and the deletion at the end of the test
        // relies on that.
        v_modulo.Inserta(
            new GPOFTIP { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "OF", Descrip = "Fabricación" },
            new GPOFTIP { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "RE", Descrip = "Reparación" },
            new GPOF { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoftip_cod = "OF", N_orden = 1, Descrip = "Bastidores", Gaart_cod = "BAST", C_afabric = 50 },
            new GPOF { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoftip_cod = "OF", N_orden = 2, Descrip = "Puertas", Gaart_cod = "PUER", C_afabric = 20 },
            new GPOPER { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "OP1", Nombre = "Ana", Gpsecc_cod = "S1" },
            new GPFASES { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoftip_cod = "OF", N_orden = 1, N_fase = 10, Descrip = "Corte", Gpsecc_cod = "S1", Gpoper_cod = "OP1" },
            new GPFASES { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoftip_cod = "OF", N_orden = 1, N_fase = 20, Descrip = "Soldadura", Gpsecc_cod = "S2" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeOfs>();

        Assert.Equal(new IRepositorioDeOfs.TipoOf("RE", "Reparación"), v_repositorio.DameTipoOf("G1", "E1", "RE"));
        // Cod descending lists RE before OF.
        Assert.Equal(new[] { "RE", "OF" }, v_repositorio.DameListaTiposOf("G1", "E1", null!, new Ordenacion("Cod", true), null, null).Select(p => p.Cod));
        Assert.True(v_repositorio.ExisteOf("G1", "E1", "OF", 2));
        // Order 2 exists under type OF but not RE, so an order number counts only within its type.
        Assert.False(v_repositorio.ExisteOf("G1", "E1", "RE", 2));
        // The pattern yields the default tuple when no order comes back. The assert then fails
        // instead of throwing a null reference.
        Assert.Equal(("Bastidores", "BAST", 50m), v_repositorio.DameOrdenFabricacion("G1", "E1", "OF", 1) is { } v_orden ? (v_orden.Descrip, v_orden.Gaart_cod, v_orden.C_afabric) : default);
        Assert.Equal(new[] { 2 }, v_repositorio.DameListaOrdenesFabricacion("G1", "E1", new Condicion("Gaart_cod", "PUER"), null!, null, null).Select(p => p.N_orden));
        Assert.Equal(("Soldadura", "S2"), v_repositorio.DameFase("G1", "E1", "OF", 1, 20) is { } v_fase ? (v_fase.Descrip, v_fase.Gpsecc_cod) : default);
        // Phases 10 and 20 sorted by N_fase, on page 1 of size 1, leave only 10.
        Assert.Equal(new[] { 10 }, v_repositorio.DameListaFases("G1", "E1", "OF", 1, null!, new Ordenacion("N_fase"), 1, 1).Select(p => p.N_fase));
        // An order number of 0 is refused and the exception names p_n_orden.
        Assert.Equal("p_n_orden", Assert.Throws<ArgumentException>(() => v_repositorio.DameFase("G1", "E1", "OF", 0, 10)).ParamName);
        Assert.Equal("p_gpoftip_cod", Assert.Throws<ArgumentException>(() => v_repositorio.DameTipoOf("G1", "E1", "*")).ParamName);

        // Deleting an operator whose phases are loaded clears their link and keeps the phases.
        var v_contexto = v_modulo.Contexto;
        // Loading puts both phases in the change tracker, so removing their operator also updates
        // the link held by phase 10.
        v_contexto.Set<GPFASES>().Load();
        // Single works here because only OP1 was seeded.
        v_contexto.Remove(v_contexto.Set<GPOPER>().Single());
        v_contexto.SaveChanges();
        // AsNoTracking reads the phase back from the database rather than from the tracked copy,
        // so the assert sees what was saved.
        Assert.Null(v_contexto.Set<GPFASES>().AsNoTracking().Single(p => p.N_fase == 10).Gpoper_cod);
    }

    [Fact]
    public void HojasDeRutaConFasesClasificacionesYRevisiones()
    {
        using var v_modulo = new ModuloIniciado();
        var v_revision = new DateTime(2025, 1, 1);
        // Local builder for phases of article BAST at one revision. Only phase, route and
        // description vary, and T_maquina copies the phase number.
        GPARTFASES Fase(int p_fase, byte p_ruta, string p_descrip) =>
            new() { Empgrupo_cod = "G1", Gaart_cod = "BAST", F_revision = v_revision, Fase = p_fase, Ruta = p_ruta, Descrip = p_descrip, T_maquina = p_fase };
        v_modulo.Inserta(
            new PARAM { Param = "*GPARTFASES_RUTA_DEF", Valor = "2" },
            new GAESTRUREV { Empgrupo_cod = "G1", Gaart_cod = "BAST", F_revision = v_revision, Revision_cod = "A", C_basestru = 1, Obser = "Inicial", Gaunitip_base = "UD" },
            new GAESTRUREV { Empgrupo_cod = "G1", Gaart_cod = "BAST", F_revision = new DateTime(2026, 1, 1), Revision_cod = "B", C_basestru = 2 },
            Fase(10, 1, "Corte"), Fase(20, 1, "Soldadura"), Fase(10, 2, "Corte láser"),
            new GACLASIF { Gaclatip_cod = "ACA", Cod = "PINT", Descrip_art = "Pintado" },
            new GPARTFACLA { Empgrupo_cod = "G1", Gaart_cod = "BAST", F_revision = v_revision, Ruta = 1, Fase = 20, Gaclatip_cod = "ACA", Gaclasif_cod = "PINT" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeHojasRuta>();

        // Route 2 has only phase 10, while phase 20 exists on route 1 alone.
        Assert.True(v_repositorio.Existe("G1", "BAST", v_revision, 2, 10));
        Assert.False(v_repositorio.Existe("G1", "BAST", v_revision, 2, 20));
        Assert.Throws<ArgumentException>(() => v_repositorio.Existe("G1", "*", v_revision, 1, 10));
        Assert.Equal(2, v_repositorio.DameRutaPrincipal());
        Assert.Equal("Soldadura", v_repositorio.DameFase("G1", "BAST", v_revision, 1, 20)!.Descrip);
        // The Ruta filter value is cast to byte, the type the Fase builder gives Ruta.
        Assert.Equal(new[] { "Corte láser" }, v_repositorio.DameListaFases("G1", "BAST", v_revision, new Condicion("Ruta", (byte)2), null!, null, null).Select(p => p.Descrip));
        // Phase 10 exists on routes 1 and 2, and Ruta descending lists 2 first.
        Assert.Equal(new[] { 2, 1 }, v_repositorio.DameListaFasesRuta("G1", "BAST", v_revision, 10, null!, new Ordenacion("Ruta", true), null, null).Select(p => (int)p.Ruta));
        // The classification on route 1, phase 20 carries ACA, PINT and the GACLASIF text Pintado,
        // with nulls in its last two fields.
        Assert.Equal(new[] { new IRepositorioDeHojasRuta.Valor("ACA", "PINT", "Pintado", null, null) }, v_repositorio.DameListaClasificaciones("G1", "BAST", v_revision, 1, 20, null!, null!, null, null));
        Assert.Equal(new IRepositorioDeHojasRuta.Revision(v_revision, "A", "Inicial", 1, "UD"), v_repositorio.DameRevision("G1", "BAST", v_revision));
        // F_revision descending puts the later revision B ahead of A.
        Assert.Equal(new[] { "B", "A" }, v_repositorio.DameListaRevisiones("G1", "BAST", null!, new Ordenacion("F_revision", true), null, null).Select(p => p.Revision_cod));
    }

    [Fact]
    public void SeccionesGruposDeMaquinasYMaquinas()
    {
        using var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new GPSECC { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "S1", Descrip = "Corte" },
            new GPSECC { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "S2", Descrip = "Montaje" },
            new GPMAQGRUPO { Empgrupo_cod = "G1", Emp_cod = "E1", Gpsecc_cod = "S1", Cod = "LAS", Descrip = "Láser" },
            new GPMAQGRUPO { Empgrupo_cod = "G1", Emp_cod = "E1", Gpsecc_cod = "S1", Cod = "PLA", Descrip = "Plasma" },
            new GPMAQ { Empgrupo_cod = "G1", Emp_cod = "E1", Gpsecc_cod = "S1", Gpmaqgrupo_cod = "LAS", Cod = "L1", Descrip = "Láser 1" },
            new GPMAQ { Empgrupo_cod = "G1", Emp_cod = "E1", Gpsecc_cod = "S1", Gpmaqgrupo_cod = "LAS", Cod = "L2", Descrip = "Láser 2" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeMaquinas>();

        Assert.Equal(new[] { new IRepositorioDeMaquinas.Seccion("S2", "Montaje") }, v_repositorio.DameListaSecciones("G1", "E1", new Condicion("Cod", "S2"), null!, null, null));
        // Section S1 holds the LAS and PLA machine groups and S2 holds none, which decides these
        // two results.
        Assert.True(v_repositorio.ExisteGrupoMaquinas("G1", "E1", "S1"));
        Assert.False(v_repositorio.ExisteGrupoMaquinas("G1", "E1", "S2"));
        // Cod descending gives PLA, then LAS.
        Assert.Equal(new[] { ("PLA", "Plasma"), ("LAS", "Láser") }, v_repositorio.DameListaGrupoMaquinas("G1", "E1", "S1", null!, new Ordenacion("Cod", true), null, null).Select(p => (p.Cod, p.Descrip)));
        // PLA is a machine group with no GPMAQ rows, yet the call still returns true. The section
        // argument matters, since S2 returns false.
        Assert.True(v_repositorio.ExisteMaquina("G1", "E1", "S1", "PLA"));
        Assert.False(v_repositorio.ExisteMaquina("G1", "E1", "S2", "PLA"));
        // Machines L1 and L2 sorted by Cod, on page 2 of size 1, leave L2.
        Assert.Equal(new[] { new IRepositorioDeMaquinas.Maquina("L2", "Láser 2") }, v_repositorio.DameListaMaquinas("G1", "E1", "S1", "LAS", null!, new Ordenacion("Cod"), 2, 1));
        // The fourth argument is validated under the name p_gpmaqgrupo_cod.
        Assert.Equal("p_gpmaqgrupo_cod", Assert.Throws<ArgumentException>(() => v_repositorio.ExisteMaquina("G1", "E1", "S1", "*")).ParamName);
    }

    [Fact]
    public void OperariosYBonosDeTrabajo()
    {
        using var v_modulo = new ModuloIniciado();
        var v_dia = new DateTime(2026, 9, 14);
        // Both work vouchers belong to OP1 on the same day and differ only by N_sec.
        v_modulo.Inserta(
            new GPOPER { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "OP1", Nombre = "Ana", Gpsecc_cod = "S1" },
            new GPOPER { Empgrupo_cod = "G1", Emp_cod = "E1", Cod = "OP2", Nombre = "Luis", Gpsecc_cod = "S2" },
            new GPHOFDIA { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoper_cod = "OP1", Fecha = v_dia, N_sec = 1, Horas = 3.5m, Gpoftip_cod = "OF", N_orden = 1, N_fase = 10 },
            new GPHOFDIA { Empgrupo_cod = "G1", Emp_cod = "E1", Gpoper_cod = "OP1", Fecha = v_dia, N_sec = 2, Horas = 4m, Gpoftip_cod = "OF", N_orden = 1, N_fase = 20 });
        var v_repositorio = v_modulo.Dame<IRepositorioDeOperarios>();

        Assert.Equal(("Luis", "S2"), (v_repositorio.DameOperario("G1", "E1", "OP2").Nombre, v_repositorio.DameOperario("G1", "E1", "OP2").Gpsecc_cod));
        Assert.Null(v_repositorio.DameOperario("G1", "E1", "OP3"));
        // Only OP1 works in section S1.
        Assert.Equal(new[] { "OP1" }, v_repositorio.DameListaOperarios("G1", "E1", new Condicion("Gpsecc_cod", "S1"), null!, null, null).Select(p => p.Cod));
        // Voucher 2 carries 4 hours on phase 20. A missing voucher yields the default tuple, which
        // fails the assert.
        Assert.Equal((4m, 20), v_repositorio.DameBonoTrabajo("G1", "E1", "OP1", v_dia, 2) is { } v_bono ? (v_bono.Horas, v_bono.N_fase) : default);
        // With no filter every voucher is listed, in N_sec descending order.
        Assert.Equal(new[] { 2, 1 }, v_repositorio.DameListaBonosTrabajo("G1", "E1", null!, new Ordenacion("N_sec", true), null, null).Select(p => p.N_sec));
        // A sequence number of 0 is refused and the exception names p_n_sec.
        Assert.Equal("p_n_sec", Assert.Throws<ArgumentException>(() => v_repositorio.DameBonoTrabajo("G1", "E1", "OP1", v_dia, 0)).ParamName);
    }
}
