/*
 * Seeds the catalogue tables each test needs and checks the matching repositories through code
 * lookups, Existe checks, and lists that take a filter, a sort and paging. A null filter or sort
 * means none, and paging given as null or 0 returns every match. Otherwise the first paging number
 * picks the page and the second sets its size. Rows coded "*" stay out of the lists, and passing
 * "*" as a code throws ArgumentException. Each test owns its ModuloIniciado, so data never leaks
 * between tests.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class MaestrosTests
{
    [Fact]
    public void TiposDeHoraTrabajoYTurno()
    {
        using var v_modulo = new ModuloIniciado();
        // Each hour type points at a work type through Gptrabtip_cod, and the filter below selects
        // on that column.
        v_modulo.Inserta(
            new GPTRABTIP { Cod = "T1", Descrip = "Directo" },
            new GPTRABTIP { Cod = "T2", Descrip = "Indirecto" },
            new GPHORATIP { Cod = "H1", Descrip = "Normal", Gptrabtip_cod = "T1" },
            new GPHORATIP { Cod = "H2", Descrip = "Extra", Gptrabtip_cod = "T2" },
            new GPTURNOTIP { Cod = "M", H_dispo = 8m },
            new GPTURNOTIP { Cod = "N", H_dispo = 7.5m });
        var v_repositorio = v_modulo.Dame<IRepositorioDeTipos>();

        Assert.Equal(new IRepositorioDeTipos.TipoHora("H2", "Extra", "T2"), v_repositorio.DameTipoHora("H2"));
        // Only H1 belongs to work type T1. Null for both paging arguments means no paging.
        Assert.Equal(new[] { "H1" }, v_repositorio.DameListaTiposHora(new Condicion("Gptrabtip_cod", "T1"), null!, null, null).Select(p => p.Cod));
        Assert.Equal(new IRepositorioDeTipos.TipoTrabajo("T1", "Directo"), v_repositorio.DameTipoTrabajo("T1"));
        // Descrip descending puts Indirecto before Directo, so T2 comes first.
        Assert.Equal(new[] { "T2", "T1" }, v_repositorio.DameListaTiposTrabajo(null!, new Ordenacion("Descrip", true), null, null).Select(p => p.Cod));
        Assert.Equal(new IRepositorioDeTipos.TipoTurno("N", 7.5m), v_repositorio.DameTipoTurno("N"));
        // Page 1 of size 1 over M and N sorted by code keeps only M.
        Assert.Equal(new[] { new IRepositorioDeTipos.TipoTurno("M", 8m) }, v_repositorio.DameListaTiposTurno(null!, new Ordenacion("Cod"), 1, 1));
        Assert.Null(v_repositorio.DameTipoTrabajo("T9"));
        // Every single-row lookup in this repository refuses "*" instead of reading it as an
        // ordinary code.
        Assert.Throws<ArgumentException>(() => v_repositorio.DameTipoHora("*"));
        Assert.Throws<ArgumentException>(() => v_repositorio.DameTipoTrabajo("*"));
        Assert.Throws<ArgumentException>(() => v_repositorio.DameTipoTurno("*"));
    }

    [Fact]
    public void TiposDeClasificacion()
    {
        using var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new GACLATIP { Cod = "COL", Descrip = "Color", Num_sn = "N", N_digitos = 3, N_decim = 0, Codlibre_sn = "N", Gaclatip_pad = "FAM" },
            new GACLATIP { Cod = "FAM", Descrip = "Familia", Num_sn = "S", Codlibre_sn = "S", Gaclatip_pad = "FAM" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeTiposClasificacion>();

        // The expected record takes the COL row's values in the order Cod, Descrip, Num_sn,
        // N_digitos, N_decim, Codlibre_sn, Gaclatip_pad.
        Assert.Equal(new IRepositorioDeTiposClasificacion.TipoClasificacion("COL", "Color", "N", 3, 0, "N", "FAM"), v_repositorio.Dame("COL"));
        Assert.Null(v_repositorio.Dame("XX"));
        // Filtering on Num_sn "S" leaves FAM alone.
        Assert.Equal(new[] { "FAM" }, v_repositorio.DameLista(new Condicion("Num_sn", "S"), null!, 0, 0).Select(p => p.Cod));
    }

    [Fact]
    public void TiposDeUnidadYEquivalencias()
    {
        using var v_modulo = new ModuloIniciado();
        // UD sets no Redondeo. Equivalences are stored once per direction: KG to UD with factor 4
        // and UD to KG with 0.25.
        v_modulo.Inserta(
            new GAUNITIP { Cod = "KG", Descrip = "Kilo", Redondeo = 0.01m },
            new GAUNITIP { Cod = "UD", Descrip = "Unidad" },
            new GAUNIEQUIV("KG", "UD") { Factor12 = 4m },
            new GAUNIEQUIV("UD", "KG") { Factor12 = 0.25m });
        var v_unidades = v_modulo.Dame<IRepositorioDeTiposUnidad>();
        var v_equivalencias = v_modulo.Dame<IRepositorioDeEquivalencias>();

        // DameFicha returns the KG row as code, description and rounding step.
        Assert.Equal(new IRepositorioDeTiposUnidad.TipoUnidad("KG", "Kilo", 0.01m), v_unidades.DameFicha("KG"));
        Assert.Equal(new[] { "UD" }, v_unidades.DameLista(new Condicion("Descrip", "Unidad"), null!, 0, 0).Select(p => p.Cod));
        Assert.True(v_unidades.Existe("UD"));
        Assert.False(v_unidades.Existe("LT"));

        Assert.Equal(new IRepositorioDeEquivalencias.Equivalencia("UD", "KG", 0.25m), v_equivalencias.DameFicha("UD", "KG"));
        Assert.Null(v_equivalencias.DameFicha("KG", "LT"));
        // Sorting on Factor12 ascending lists 0.25 before 4.
        Assert.Equal(new[] { 0.25m, 4m }, v_equivalencias.DameLista(null!, new Ordenacion("Factor12"), 0, 0).Select(p => p.Factor12));
        Assert.True(v_equivalencias.Existe("KG", "UD"));
        // Only the two stored directed pairs exist. KG to KG has no row, so it is reported as
        // absent.
        Assert.False(v_equivalencias.Existe("KG", "KG"));
    }

    [Fact]
    public void TiposDeCodificacion()
    {
        using var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new GACODTIP { Cod = "EAN", Num_sn = "S", N_digitos = 13, Automatico_sn = "N" },
            new GACODTIP { Cod = "INT", Num_sn = "N", Automatico_sn = "S" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeCodificaicones>();

        Assert.Equal(new IRepositorioDeCodificaicones.Codificaciones("EAN", "S", 13, "N"), v_repositorio.DameFicha("EAN"));
        // Of the two codification types, only INT has Automatico_sn "S".
        Assert.Equal(new[] { "INT" }, v_repositorio.DameLista(new Condicion("Automatico_sn", "S"), null!, 0, 0).Select(p => p.Cod));
        Assert.True(v_repositorio.Existe("INT"));
        Assert.False(v_repositorio.Existe("QR"));
        // Existe throws on "*" instead of returning false.
        Assert.Throws<ArgumentException>(() => v_repositorio.Existe("*"));
    }

    [Fact]
    public void AlmacenesYUbicaciones()
    {
        using var v_modulo = new ModuloIniciado();
        // Only A1 gets an alta date, so the Dame check on A1 can see that the date came through.
        var v_alta = new DateTime(2024, 1, 15);
        v_modulo.Inserta(
            new GAALMNOM { Empgrupo_cod = "G1", Cod = "A1", Descrip = "Central", F_alta = v_alta },
            new GAALMNOM { Empgrupo_cod = "G1", Cod = "A2", Descrip = "Norte" },
            new GAALMNOM { Empgrupo_cod = "G2", Cod = "A3", Descrip = "Sur" },
            new GAUBIC("G1", "A1", "U1") { Recorrido = "R1", Zona = "Z1", Num_max_gacaja = 4 },
            new GAUBIC("G1", "A1", "U2") { Recorrido = "R2", Zona = "Z2" },
            new GAUBIC("G1", "A2", "U3") { Recorrido = "R3", Zona = "Z1" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeAlmacenes>();

        // A warehouse code is looked up inside its group: A2 is under G1, not G2.
        Assert.True(v_repositorio.Existe("G1", "A2"));
        Assert.False(v_repositorio.Existe("G2", "A2"));
        Assert.Throws<ArgumentException>(() => v_repositorio.Existe("G1", "*"));
        // The expected record carries A1's code, description and alta date, with null in its last
        // field because the row sets nothing more.
        Assert.Equal(new IRepositorioDeAlmacenes.Almacen("A1", "Central", v_alta, null), v_repositorio.Dame("G1", "A1"));
        // Only G1's warehouses are listed, with A2 before A1 under a descending Cod sort. A3
        // belongs to G2.
        Assert.Equal(new[] { "A2", "A1" }, v_repositorio.DameListaAlmacenes("G1", null!, new Ordenacion("Cod", true), null, null).Select(p => p.Cod));
        // Zone Z1 also holds U3, but U3 sits in A2, so only U1 comes back from A1.
        var v_ubicaciones = v_repositorio.DameListaUbicaciones("G1", "A1", new Condicion("Zona", "Z1"), null!, null, null).ToList();
        // The "-" is the value Inserta writes into a required text column that the row left empty.
        Assert.Equal(new[] { new IRepositorioDeAlmacenes.Ubicacion("U1", "R1", null, null, "-", 4, "Z1") }, v_ubicaciones);
    }

    [Fact]
    public void ArticulosConClasificacionesYCodificaciones()
    {
        using var v_modulo = new ModuloIniciado();
        // P1 has one coded classification (COL to R) and one free one (REF with a Valor), plus an
        // EAN and an INT barcode. P2 has none of these.
        v_modulo.Inserta(
            new GAART { Empgrupo_cod = "G1", Cod = "P1", Descrip = "Tornillo", Gaunitip_uni1 = "UD", Ggclipr_def = 7, Gaalmnom_def = "A1" },
            new GAART { Empgrupo_cod = "G1", Cod = "P2", Descrip = "Tuerca", Ggclipr_def = 8 },
            new GACLATIP { Cod = "COL", Codlibre_sn = "N" },
            new GACLATIP { Cod = "REF", Codlibre_sn = "S" },
            new GACLASIF { Gaclatip_cod = "COL", Cod = "R", Descrip_art = "Rojo", Obser = "vivo" },
            new GAARTCLASI { Empgrupo_cod = "G1", Gaart_cod = "P1", Gaclatip_cod = "COL", Gaclasif_cod = "R" },
            new GAARTCLASI { Empgrupo_cod = "G1", Gaart_cod = "P1", Gaclatip_cod = "REF", Valor = "X-22" },
            new GACODBAR { Empgrupo_cod = "G1", Gaart_cod = "P1", Gacodtip_cod = "EAN", Cod = "8400000000017", Gaunitip_pr = "UD" },
            new GACODBAR { Empgrupo_cod = "G1", Gaart_cod = "P1", Gacodtip_cod = "INT", Cod = "T-1", Gaunitip_pr = "CJ" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeArticulos>();

        Assert.True(v_repositorio.Existe("G1", "P2"));
        Assert.False(v_repositorio.Existe("G2", "P2"));
        Assert.Throws<ArgumentException>(() => v_repositorio.Existe("G1", "*"));
        var v_articulo = v_repositorio.Dame("G1", "P1")!;
        // One tuple comparison checks, in a single assert, the five article fields the test
        // seeded.
        Assert.Equal(("P1", "Tornillo", "UD", 7, "A1"), (v_articulo.Cod, v_articulo.Descrip, v_articulo.Gaunitip_uni1, v_articulo.Ggclipr_def, v_articulo.Gaalmnom_def));
        // The filter is named Proveedor_cod while the rows set Ggclipr_def. P2 is the only article
        // with 8 there and is the one returned, so the filter reaches that column.
        Assert.Equal(new[] { "P2" }, v_repositorio.DameLista("G1", new Condicion("Proveedor_cod", (int?)8), null!, 0, 0).Select(p => p.Cod));
        var v_clasificaciones = v_repositorio.DameListaClasificaciones("G1", "P1", null!, new Ordenacion("Clatip_cod"), 0, 0).ToList();
        // COL is coded, so its Cod, article text and remark come from GACLASIF row R. REF is free,
        // so Cod and Obser are null and Descrip_art carries the stored Valor "X-22".
        Assert.Equal(new[] { ("COL", "R", "Rojo", "vivo"), ("REF", null, "X-22", null) },
            v_clasificaciones.Select(p => (p.Clatip_cod, p.Cod, p.Descrip_art, p.Obser)));
        // Only the INT barcode is in unit CJ.
        Assert.Equal(new[] { "INT" }, v_repositorio.DameListaCodificaciones("G1", "P1", new Condicion("Gaunitip_pr", "CJ"), null!, 0, 0).Select(p => p.Gacodtip_cod));
        var v_codificacion = v_repositorio.DameFichaCodificacion("G1", "P1", "EAN")!;
        Assert.Equal(("EAN", "8400000000017", "UD"), (v_codificacion.Gacodtip_cod, v_codificacion.Cod, v_codificacion.Gaunitip_pr));
        // P2 has no barcode rows, so the lookup returns null rather than throwing.
        Assert.Null(v_repositorio.DameFichaCodificacion("G1", "P2", "EAN"));
    }

    [Fact]
    public void ClasificacionesDeArticulo()
    {
        using var v_modulo = new ModuloIniciado();
        // The "*" rows are seeded to show that they are hidden from the lists and refused as an
        // argument.
        v_modulo.Inserta(
            new GACLATIP { Cod = "COL", Descrip = "Color", Num_sn = "N", Codlibre_sn = "N" },
            new GACLATIP { Cod = "REF", Descrip = "Referencia", Num_sn = "N", Codlibre_sn = "S" },
            new GACLATIP { Cod = "*", Descrip = "Todos" },
            new GACLASIF { Gaclatip_cod = "COL", Cod = "R", Descrip_art = "Rojo" },
            new GACLASIF { Gaclatip_cod = "COL", Cod = "V", Descrip_art = "Verde" },
            new GACLASIF { Gaclatip_cod = "COL", Cod = "*", Descrip_art = "Todos" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeClasificacionesDeArticulo>();

        Assert.True(v_repositorio.Existe("REF"));
        Assert.False(v_repositorio.Existe("TAM"));
        // EsLibre follows Codlibre_sn: REF has "S" and COL has "N".
        Assert.True(v_repositorio.EsLibre("REF"));
        Assert.False(v_repositorio.EsLibre("COL"));
        // Existe returns false for a type that has no row, but EsLibre throws for one.
        Assert.Throws<ArgumentException>(() => v_repositorio.EsLibre("TAM"));
        Assert.Throws<ArgumentException>(() => v_repositorio.Dame("*"));
        // COL leaves its digit and decimal counts unset, so those fields come back null.
        Assert.Equal(new IRepositorioDeClasificaciones.Clasificacion("COL", "Color", "N", null, null, "N"), v_repositorio.Dame("COL"));
        // The "*" type is left out, leaving COL and REF.
        Assert.Equal(new[] { "COL", "REF" }, v_repositorio.DameLista(null!, new Ordenacion("Cod"), 0, 0).Select(p => p.Cod));
        // Descrip descending puts Verde before Rojo, and the "*" value is not listed.
        Assert.Equal(new[] { new IRepositorioDeClasificaciones.Valor("V", "Verde", null, null), new IRepositorioDeClasificaciones.Valor("R", "Rojo", null, null) },
            v_repositorio.DameValores("COL", null!, new Ordenacion("Descrip", true), 0, 0));
    }

    [Fact]
    public void ClasificacionesDeClienteYDeProveedorPorSeparado()
    {
        using var v_modulo = new ModuloIniciado();
        // The first constructor argument splits the rows. The asserts below show that the client
        // repository reads the "V" rows and the provider repository reads the "C" rows.
        v_modulo.Inserta(
            new GGCLATIP("V", "ZON") { Descrip = "Zona", Codlibre_sn = "N", Obliclipr_sn = "S" },
            new GGCLATIP("V", "OCU") { Descrip = "Oculta", Obliclipr_sn = "N" },
            new GGCLATIP("V", "NOT") { Descrip = "Nota", Codlibre_sn = "S" },
            new GGCLATIP("C", "ZON") { Descrip = "Zona de compra", Codlibre_sn = "S" },
            new GGCLASIF("V", "ZON", "N") { Descrip = "Norte" },
            new GGCLASIF("V", "ZON", "*") { Descrip = "Todas" },
            new GGCLASIF("C", "ZON", "S") { Descrip = "Sur" });
        var v_clientes = v_modulo.Dame<IRepositorioDeClasificacionesDeCliente>();
        var v_proveedores = v_modulo.Dame<IRepositorioDeClasificacionesDeProveedor>();

        Assert.True(v_clientes.Existe("NOT"));
        // OCU, the only "V" type with Obliclipr_sn "N", is hidden from clients: Existe is false,
        // Dame gives null and the type stays out of the list.
        Assert.False(v_clientes.Existe("OCU"));
        // NOT exists only as a "V" row, so providers do not see it.
        Assert.False(v_proveedores.Existe("NOT"));
        // The same code ZON is coded for clients and free for providers, because each side reads
        // its own row.
        Assert.False(v_clientes.EsLibre("ZON"));
        Assert.True(v_proveedores.EsLibre("ZON"));
        // EsLibre throws for a type that its own side lacks.
        Assert.Throws<ArgumentException>(() => v_proveedores.EsLibre("NOT"));
        Assert.Equal("Zona de compra", v_proveedores.Dame("ZON").Descrip);
        Assert.Null(v_clientes.Dame("OCU"));
        Assert.Equal(new[] { "NOT", "ZON" }, v_clientes.DameLista(null!, new Ordenacion("Cod"), 0, 0).Select(p => p.Cod));
        // Each side lists only its own values of ZON, and the "*" value is left out.
        Assert.Equal(new[] { "N" }, v_clientes.DameValores("ZON", null!, null!, 0, 0).Select(p => p.Cod));
        Assert.Equal(new[] { "S" }, v_proveedores.DameValores("ZON", null!, null!, 0, 0).Select(p => p.Cod));
        Assert.Throws<ArgumentException>(() => v_clientes.DameValores("*", null!, null!, 0, 0));
    }
}
