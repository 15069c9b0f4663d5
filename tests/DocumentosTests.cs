/*
 * Tests the repositories for pedidos, albaranes, facturas and ofertas, and the print templates,
 * each against rows inserted into a new ModuloIniciado. Every test places rows with the other
 * Tip_vc, or a wrong key, beside the rows it asks for, and expects Existe, Dame and the line
 * lookups to ignore them. Lists are checked with a Condicion, an Ordenacion or paging. Results are
 * compared by key fields, by values derived in the factory helpers or by whole records.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class DocumentosTests
{
    /// <summary>
    /// The order date's day equals the order number, which the Dame assertion on order 1 relies on.
    /// </summary>
    private static GGPEDCAB Pedido(string p_tip_vc, string p_tipo, int p_numero, int p_cliente) =>
        new() { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = p_tip_vc, Ggpedtip_cod = p_tipo, N_pedido = p_numero, Ggclipr_cod = p_cliente, F_ped = new DateTime(2026, 5, p_numero) };

    private static GGPEDLIN LineaPedido(string p_tip_vc, string p_tipo, int p_numero, short p_linea, string p_articulo) =>
        new() { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = p_tip_vc, Ggpedtip_cod = p_tipo, N_pedido = p_numero, N_lin = p_linea, Gaart_cod = p_articulo, C_uni1 = p_linea * 10 };

    [Fact]
    public void PedidosDeVentaSoloVeLosDeVenta()
    {
        using var v_modulo = new ModuloIniciado();
        // Order 3 shares group, company and type PV with the others. Only its Tip_vc "C" separates
        // it.
        v_modulo.Inserta(Pedido("V", "PV", 1, 100), Pedido("V", "PV", 2, 200), Pedido("C", "PV", 3, 300),
            LineaPedido("V", "PV", 1, 1, "TORN"), LineaPedido("V", "PV", 1, 2, "TUER"), LineaPedido("C", "PV", 3, 1, "CHAP"));
        var v_repositorio = v_modulo.Dame<IRepositorioDePedidosVenta>();

        Assert.True(v_repositorio.Existe("G1", "E1", "PV", 2));
        Assert.False(v_repositorio.Existe("G1", "E1", "PV", 3));
        Assert.Equal((1, 100, new DateTime(2026, 5, 1)), v_repositorio.Dame("G1", "E1", "PV", 1) is { } v_pedido ? (v_pedido.N_pedido, v_pedido.Ggclipr_cod, v_pedido.F_ped) : default);
        Assert.Null(v_repositorio.Dame("G1", "E1", "PV", 3));
        Assert.Equal(new[] { 2, 1 }, v_repositorio.DameLista("G1", "E1", null!, new Ordenacion("N_pedido", true), 0, 0).Select(p => p!.N_pedido));
        Assert.Equal(("TUER", 20m), v_repositorio.DameLinea("G1", "E1", "PV", 1, 2) is { } v_linea ? (v_linea.Gaart_cod, v_linea.C_uni1) : default);
        // Order 3 has a line, but the order is a "C" row, so the sales repository returns null.
        Assert.Null(v_repositorio.DameLinea("G1", "E1", "PV", 3, 1));
        Assert.Equal(new[] { "TORN" }, v_repositorio.DameListaLineas("G1", "E1", "PV", 1, new Condicion("Gaart_cod", "TORN"), null!, 0, 0).Select(p => p!.Gaart_cod));
    }

    [Fact]
    public void PedidosDeCompraSoloVeLosDeCompra()
    {
        using var v_modulo = new ModuloIniciado();
        // This mirrors the sales test: order 3 and its line are "V" rows, hidden from the purchase
        // repository.
        v_modulo.Inserta(Pedido("C", "PC", 1, 500), Pedido("C", "PC", 2, 600), Pedido("V", "PC", 3, 700),
            LineaPedido("C", "PC", 1, 1, "CHAP"), LineaPedido("C", "PC", 1, 2, "PERF"), LineaPedido("V", "PC", 3, 1, "TORN"));
        var v_repositorio = v_modulo.Dame<IRepositorioDePedidosCompra>();

        Assert.True(v_repositorio.Existe("G1", "E1", "PC", 1));
        Assert.False(v_repositorio.Existe("G1", "E1", "PC", 3));
        Assert.Equal(600, v_repositorio.Dame("G1", "E1", "PC", 2).Ggclipr_cod);
        Assert.Null(v_repositorio.Dame("G1", "E1", "PC", 3));
        Assert.Equal(new[] { 1, 2 }, v_repositorio.DameLista("G1", "E1", null!, new Ordenacion("N_pedido"), 0, 0).Select(p => p.N_pedido));
        Assert.Equal("PERF", v_repositorio.DameLinea("G1", "E1", "PC", 1, 2).Gaart_cod);
        Assert.Equal(new[] { 2 }, v_repositorio.DameListaLineas("G1", "E1", "PC", 1, null!, new Ordenacion("N_lin"), 2, 1).Select(p => p.N_lin));
    }

    [Fact]
    public void AlbaranesDeVentaYSusLineas()
    {
        using var v_modulo = new ModuloIniciado();
        // All lines belong to albarán AV 7 and differ only in Tip_vc and the N_lin string.
        GGALBLIN Linea(string p_tip_vc, string p_linea, string p_articulo) =>
            new("G1", "E1", p_tip_vc, "AV", 7, p_linea) { Gaart_cod = p_articulo, C_uni1 = 5, C_uni2 = 0, Pr_precio = 2, I_cosmedio = 0, I_netoext = 10, I_netoemp = 10, I_brutoemp = 10, I_comi = 0, I_portes = 0, I_financ = 0, I_dtorecgrl = 0 };
        // The third header repeats AV 7 under Tip_vc "C". Dame for AV 7 must therefore pick the
        // "V" header by Tip_vc, and its date tells them apart.
        v_modulo.Inserta(
            new GGALBCAB { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggalbtip_cod = "AV", N_albaran = 7, Ggclipr_cod = 100, F_albaran = new DateTime(2026, 6, 1) },
            new GGALBCAB { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggalbtip_cod = "AV", N_albaran = 8, Ggclipr_cod = 200, F_albaran = new DateTime(2026, 6, 2) },
            new GGALBCAB { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "C", Ggalbtip_cod = "AV", N_albaran = 7, Ggclipr_cod = 100, F_albaran = new DateTime(2026, 6, 3) },
            new GGALBCAB { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "C", Ggalbtip_cod = "AC", N_albaran = 9, Ggclipr_cod = 100, F_albaran = new DateTime(2026, 6, 4) },
            Linea("V", "1", "TORN"), Linea("V", "2", "TUER"), Linea("C", "3", "CHAP"));
        var v_repositorio = v_modulo.Dame<IRepositorioDeAlbaranesVenta>();

        Assert.True(v_repositorio.Existe("G1", "E1", "AV", 8));
        Assert.False(v_repositorio.Existe("G1", "E1", "AV", 9));
        Assert.Equal(200, v_repositorio.Dame("G1", "E1", "AV", 8).Ggclipr_cod);
        Assert.Equal(new DateTime(2026, 6, 1), v_repositorio.Dame("G1", "E1", "AV", 7).F_albaran);
        Assert.Null(v_repositorio.Dame("G1", "E1", "AC", 9));
        // Client 100 has three headers, but only the "V" one, number 7, passes both the condition
        // and the Tip_vc rule.
        Assert.Equal(new[] { 7 }, v_repositorio.DameLista("G1", "E1", new Condicion("Ggclipr_cod", 100), null!, 0, 0).Select(p => p.N_albaran));
        Assert.Equal("TUER", v_repositorio.DameLinea("G1", "E1", "AV", 7, 2).Gaart_cod);
        // Line "3" exists for AV 7 but under the "C" header, so it is not found.
        Assert.Null(v_repositorio.DameLinea("G1", "E1", "AV", 7, 3));
        // N_lin is a string, so the descending sort compares text, giving "2" before "1".
        Assert.Equal(new[] { "2", "1" }, v_repositorio.DameListaLineas("G1", "E1", "AV", 7, null!, new Ordenacion("N_lin", true), 0, 0).Select(p => p.N_lin));
    }

    [Fact]
    public void FacturasDeVentaYSusLineas()
    {
        using var v_modulo = new ModuloIniciado();
        FACTURAS Factura(string p_tip_vc, int p_numero, decimal p_importe) =>
            new() { Emp_empgrupo_cod = "G1", Emp_cod = "E1", Cfivalibro_cod = "L1", Factutipo_cod = "FV", N_factura = p_numero, Tip_vc = p_tip_vc, I_monemp = p_importe, F_factura = new DateTime(2026, 7, 1) };
        // Each line links an albarán line (AV 7) to an invoice through Facturas_factutipo and
        // N_factura.
        FACTULIN Linea(int p_factura, string p_linea, string p_articulo) =>
            new() { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggalbtip_cod = "AV", N_albaran = 7, N_lin = p_linea, Facturas_factutipo = "FV", N_factura = p_factura, Gaart_cod = p_articulo };
        v_modulo.Inserta(Factura("V", 1, 100m), Factura("V", 2, 250m), Factura("C", 3, 80m),
            Linea(1, "1", "TORN"), Linea(1, "2", "TUER"), Linea(2, "3", "CHAP"));
        var v_repositorio = v_modulo.Dame<IRepositorioDeFacturasVenta>();

        Assert.True(v_repositorio.Existe("G1", "E1", "FV", 2));
        Assert.False(v_repositorio.Existe("G1", "E1", "FV", 3));
        Assert.Equal(250m, v_repositorio.Dame("G1", "E1", "FV", 2)!.I_monemp);
        Assert.Null(v_repositorio.Dame("G1", "E1", "FV", 3));
        // Sorted by I_monemp descending, invoice 2 (250) comes before invoice 1 (100). Invoice 3
        // is a "C" row and is left out.
        Assert.Equal(new[] { 2, 1 }, v_repositorio.DameLista("G1", "E1", null!, new Ordenacion("I_monemp", true), 0, 0).Select(p => p.N_factura));
        Assert.Equal("TUER", v_repositorio.DameLinea("G1", "E1", "FV", 1, "AV", 7, 2)!.Gaart_cod);
        Assert.Null(v_repositorio.DameLinea("G1", "E1", "FV", 2, "AV", 7, 2));
        Assert.Equal(new[] { "1", "2" }, v_repositorio.DameListaLineas("G1", "E1", "FV", 1, null!, new Ordenacion("N_lin"), 0, 0).Select(p => p.N_lin));
    }

    [Fact]
    public void OfertasDeVentaConRevisionesCapitulosYLineas()
    {
        using var v_modulo = new ModuloIniciado();
        // Every revision points back to offer 10 through Ggofetip_rev and N_ofe_rev. Offer 10
        // itself is revision 0 (Ana), and offer 11 is revision 1 (Luis).
        GGOFECAB Oferta(int p_numero, short p_revision, string p_atte) =>
            new() { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggofetip_cod = "OF", N_ofe = p_numero, Ggofetip_rev = "OF", N_ofe_rev = 10, N_revision = p_revision, Atte = p_atte, F_ofe = new DateTime(2026, 8, 1) };
        v_modulo.Inserta(Oferta(10, 0, "Ana"), Oferta(11, 1, "Luis"),
            new GGOFECAPIT { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggofetip_cod = "OF", N_ofe = 11, Orden = 1, Descrip = "Estructura", C_diasplazo = 15 },
            new GGOFECAPIT { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggofetip_cod = "OF", N_ofe = 11, Orden = 2, Descrip = "Montaje" },
            new GGOFELIN { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggofetip_cod = "OF", N_ofe = 11, N_lin = 1, Ggofecapit_orden = 1, Descrip = "Vigas", Pr_precio = 12m },
            new GGOFELIN { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Ggofetip_cod = "OF", N_ofe = 11, N_lin = 2, Ggofecapit_orden = 1, Descrip = "Pilares", Pr_precio = 30m });
        var v_repositorio = v_modulo.Dame<IRepositorioDeOfertasVenta>();

        Assert.True(v_repositorio.Existe("G1", "E1", "OF", 10));
        // Offer 11 is stored only as a revision of offer 10, and Existe is expected not to find it
        // by its own number.
        Assert.False(v_repositorio.Existe("G1", "E1", "OF", 11));
        // Dame for offer 10 is expected to return the data of revision 1, not revision 0's "Ana".
        Assert.Equal("Luis", v_repositorio.Dame("G1", "E1", "OF", 10).Atte);
        // The value is cast to short because Aplica builds the constant with the property's type.
        // An int would make Expression.Constant throw.
        Assert.Equal(new[] { "Luis" }, v_repositorio.DameLista("G1", "E1", new Condicion("N_revision", (short)1), null!, 0, 0).Select(p => p.Atte));
        // Order() sorts the result because the repository's order for revisions is not part of the
        // check.
        Assert.Equal(new[] { 0, 1 }, v_repositorio.DameListaRevisiones("G1", "E1", "OF", 10).Select(p => p.N_revision).Order());
        Assert.Equal(("Luis", 11), v_repositorio.DameRevision("G1", "E1", "OF", 10, 1) is { } v_revision ? (v_revision.Atte, v_revision.N_ofe) : default);
        Assert.True(v_repositorio.ExisteRevision("G1", "E1", "OF", 10, 1));
        Assert.False(v_repositorio.ExisteRevision("G1", "E1", "OF", 10, 2));
        // The chapters belong to offer 11, reached as revision 1 of offer 10. The descending sort
        // on Orden puts "Montaje" first.
        Assert.Equal(new[] { "Montaje", "Estructura" }, v_repositorio.DameListaCapitulos("G1", "E1", "OF", 10, 1, null!, new Ordenacion("Orden", true), 0, 0).Select(p => p.Descrip));
        Assert.Equal(new IRepositorioDeOfertasVenta.Capitulo("OF", 11, 1, "-", "Estructura", null, 15, null), v_repositorio.DameCapitulo("G1", "E1", "OF", 10, 1, 1));
        Assert.True(v_repositorio.ExisteCapitulo("G1", "E1", "OF", 10, 1, 2));
        // Revision 0 is offer 10 itself, which has no chapters.
        Assert.False(v_repositorio.ExisteCapitulo("G1", "E1", "OF", 10, 0, 2));
        // The Condicion value is cast to short for the same reason as the N_revision filter above.
        Assert.Equal(new[] { "Pilares" }, v_repositorio.DameListaLineas("G1", "E1", "OF", 10, 1, 1, new Condicion("N_lin", (short)2), null!, 0, 0).Select(p => p.Descrip));
        Assert.Equal(12m, v_repositorio.DameLinea("G1", "E1", "OF", 10, 1, 1, 1).Pr_precio);
        Assert.True(v_repositorio.ExisteLinea("G1", "E1", "OF", 10, 1, 1, 2));
        Assert.False(v_repositorio.ExisteLinea("G1", "E1", "OF", 10, 1, 2, 2));
    }

    [Fact]
    public void PlantillaDeImpresion()
    {
        using var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new GGAUTDOC { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Modulo = "GG", Doctip = "ALB", Opcion = "1", Plantilla = "albaran.rpt" },
            new GGAUTDOC { Empgrupo_cod = "G1", Emp_cod = "E1", Tip_vc = "V", Modulo = "GG", Doctip = "ALB", Opcion = "2", Plantilla = "albaran_valorado.rpt" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeImpresion>();

        // Both templates share every key but Opcion, and Opcion "2" selects the second.
        Assert.Equal("albaran_valorado.rpt", v_repositorio.DamePlantilla("G1", "E1", "V", "GG", "ALB", "2"));
        // No template exists for Tip_vc "C", so the result is null rather than an exception.
        Assert.Null(v_repositorio.DamePlantilla("G1", "E1", "C", "GG", "ALB", "2"));
    }
}
