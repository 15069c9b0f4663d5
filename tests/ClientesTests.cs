/*
 * Tests the client-side repositories and parameter packages against a running module. Each test
 * builds its own ModuloIniciado, inserts rows with Inserta, resolves a service with Dame<T>() and
 * checks what it returns. The factory helpers fill only the columns the assertions read or the
 * keys need. CreaCliente and GGCLIPR_INSERTAR are also checked by reading rows back through
 * Contexto, which shows what a write leaves behind. Rows with the other Tip_vc sit beside the ones
 * under test, and the assertions expect the repository never to return them.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

public class ClientesTests
{
    private static RSOCIAL RazonSocial(string p_cod, string p_nombre) =>
        new() { Cod = p_cod, Nombre = p_nombre, Web = "www." + p_cod, Monedas_cod = "USD", Rsocdir_cod = "1", Idiomas_cod = "EN" };

    /// <summary>
    /// Every contact gets Contactip_cod "COM". Contacts are looked up by razón social, that type
    /// and the name.
    /// </summary>
    private static RSOCCONTAC Contacto(string p_rsocial_cod, string p_nombre, string p_correo) =>
        new() { Rsocial_cod = p_rsocial_cod, Contactip_cod = "COM", Nombre = p_nombre, E_mail = p_correo };

    /// <summary>
    /// Every address gets Tip_vc "V" and a name built from its code.
    /// </summary>
    private static RSOCDIR Direccion(string p_rsocial_cod, string p_cod, string p_dir) =>
        new() { Rsocial_cod = p_rsocial_cod, Cod = p_cod, Nombre = "Dir " + p_cod, Dir = p_dir, Tip_vc = "V" };

    [Fact]
    public void RazonesSocialesConContactosYDirecciones()
    {
        using var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(RazonSocial("R1", "Uno"), RazonSocial("R2", "Dos"),
            Contacto("R1", "Ana", "ana@r1"), Contacto("R1", "Luis", "luis@r1"), Contacto("R2", "Eva", "eva@r2"),
            Direccion("R1", "1", "Mayor 1"), Direccion("R1", "2", "Sol 2"), Direccion("R2", "1", "Luna 3"));
        var v_repositorio = v_modulo.Dame<IRepositorioDeRazonesSociales>();

        Assert.True(v_repositorio.Existe("R2"));
        Assert.False(v_repositorio.Existe("R3"));
        // A code of "*" is rejected with an ArgumentException rather than answered with false.
        Assert.Throws<ArgumentException>(() => v_repositorio.Existe("*"));
        var v_razon = v_repositorio.Dame("R1");
        // The repository maps row columns to its own names: Cod to Codigo, Monedas_cod to
        // CodigoMoneda, Rsocdir_cod to CodigoDireccionFija, Idiomas_cod to CodigoIdioma.
        Assert.Equal(("R1", "Uno", "www.R1", "USD", "1", "EN"), (v_razon.Codigo, v_razon.Nombre, v_razon.Web, v_razon.CodigoMoneda, v_razon.CodigoDireccionFija, v_razon.CodigoIdioma));
        // Passing 0 for both the page and the elements per page returns every matching row, so
        // only the Cod condition narrows the result.
        Assert.Equal(new[] { "Dos" }, v_repositorio.DameLista(new Condicion("Cod", "R2"), null!, 0, 0).Select(p => p.Nombre));
        Assert.Equal("luis@r1", v_repositorio.DameContacto("R1", "COM", "Luis")!.Correo);
        // R2 has only the contact Eva, so asking R2 for Luis gives null instead of throwing.
        Assert.Null(v_repositorio.DameContacto("R2", "COM", "Luis"));
        Assert.Equal(new[] { "Luis", "Ana" }, v_repositorio.DameListaContactos("R1", null!, new Ordenacion("Nombre", true), 0, 0).Select(p => p.Nombre));
        Assert.Equal("Sol 2", v_repositorio.DameDireccion("R1", "2")!.Dir);
        Assert.Null(v_repositorio.DameDireccion("R2", "2"));
        // The addresses of R1 sorted by Cod are "1" then "2". Page 1 with one element skips
        // (1-1)*1 = 0 rows and takes 1, leaving "Mayor 1".
        Assert.Equal(new[] { "Mayor 1" }, v_repositorio.DameDirecciones("R1", null!, new Ordenacion("Cod"), 1, 1).Select(p => p.Dir));
    }

    [Fact]
    public void ClientesConClasificacionesDireccionesYContactos()
    {
        using var v_modulo = new ModuloIniciado();
        // Client 2 is a "C" row, so the client repository should not see it. The three GGCLATIP
        // rows cover three cases: a coded type, a free-value type and a type whose Obliclipr_sn is
        // "N".
        v_modulo.Inserta(
            new GGCLIPR("G1", "V", 1) { Nombre = "Cliente uno", Rsocial_cod = "R1", Rsocdir_env = "1", Rsocdir_fac = "1", Rsocdir_pag = "2", Ggestado_cod = "A" },
            new GGCLIPR("G1", "V", 3) { Nombre = "Cliente tres", Rsocial_cod = "R2", Ggestado_cod = "B" },
            new GGCLIPR("G1", "C", 2) { Nombre = "Proveedor dos", Rsocial_cod = "R2" },
            Direccion("R1", "1", "Mayor 1"), Direccion("R1", "2", "Sol 2"), Direccion("R1", "3", "Luna 3"),
            Contacto("R1", "Ana", "ana@r1"), Contacto("R1", "Luis", "luis@r1"),
            new GGCLICONTDEF("G1", "V", 1, "F", "R1", "COM", "Ana"),
            new GGCLATIP("V", "ZON") { Codlibre_sn = "N" },
            new GGCLATIP("V", "NOT") { Codlibre_sn = "S" },
            new GGCLATIP("V", "OCU") { Obliclipr_sn = "N" },
            new GGCLASIF("V", "ZON", "N") { Descrip = "Norte" },
            new GGCLICLASI("G1", "V", 1, "ZON") { Ggclasif_cod = "N" },
            new GGCLICLASI("G1", "V", 1, "NOT") { Valor = "libre" },
            new GGCLICLASI("G1", "V", 1, "OCU") { Valor = "oculta" });
        var v_repositorio = v_modulo.Dame<IRepositorioDeClientes>();

        Assert.True(v_repositorio.Existe("G1", 3));
        Assert.False(v_repositorio.Existe("G2", 3));
        Assert.False(v_repositorio.Existe("G1", 2));
        // The property pattern turns a null result into a default tuple, which fails the assertion
        // instead of throwing a null reference.
        Assert.Equal(("Cliente uno", "R1", "A"), v_repositorio.Dame("G1", 1) is { } v_cliente ? (v_cliente.Nombre, v_cliente.Rsocial_cod, v_cliente.Ggestado_cod) : default);
        Assert.Null(v_repositorio.Dame("G1", 2));
        // Sorting by Cod in descending order gives 3 then 1. Row 2 is missing because its Tip_vc
        // is "C".
        Assert.Equal(new[] { 3, 1 }, v_repositorio.DameLista("G1", null!, new Ordenacion("Cod", true), 0, 0).Select(p => p.Cod));
        // ZON has Codlibre_sn "N", so its description comes from GGCLASIF ("Norte"). NOT has "S",
        // so its free Valor "libre" is returned as Descrip. OCU, marked Obliclipr_sn "N", is
        // expected to be left out.
        Assert.Equal(new[] { ("NOT", "libre"), ("ZON", "Norte") },
            v_repositorio.DameListaClasificaciones("G1", 1, null!, new Ordenacion("Clatip_cod"), 0, 0).Select(p => (p.Clatip_cod, p.Descrip)));
        // Client 1 points its shipping, invoice and payment addresses at "1", "1" and "2". Only
        // those two are expected, and address "3" of R1 stays out.
        Assert.Equal(new[] { "Mayor 1", "Sol 2" }, v_repositorio.DameListaDirecciones("G1", 1, null!, new Ordenacion("Cod"), 0, 0).Select(p => p.Dir));
        // Client 2 is a "C" row and R2 has no addresses, so the list is empty.
        Assert.Empty(v_repositorio.DameListaDirecciones("G1", 2, null!, null!, 0, 0));
        // The contact is reached through the client's razón social R1, whose Ana row holds the
        // e-mail.
        Assert.Equal("ana@r1", v_repositorio.DameContacto("G1", 1, "COM", "Ana")!.E_mail);
        Assert.Equal(new[] { "Ana" }, v_repositorio.DameListaContactos("G1", 1, new Condicion("Nombre", "Ana"), null!, 0, 0).Select(p => p.Nombre));
        // A client code of 0 is rejected. The ArgumentException's ParamName is checked, so
        // renaming the parameter p_ggclipr_cod in Existe, or p_cod in Dame, breaks these two
        // asserts.
        Assert.Equal("p_ggclipr_cod", Assert.Throws<ArgumentException>(() => v_repositorio.Existe("G1", 0)).ParamName);
        Assert.Equal("p_cod", Assert.Throws<ArgumentException>(() => v_repositorio.Dame("G1", 0)).ParamName);
        Assert.Throws<ArgumentException>(() => v_repositorio.DameListaContactos("G1", 0, null!, null!, 0, 0));
    }

    /// <summary>
    /// The caller owns the returned module and disposes of it. The company CTI/DEMO carries the
    /// client and supplier defaults, and R1 has a single address "1". PORTES_DEF_V_PD is empty both
    /// as a value and as a default. Its only source is the company-level EMPPARAM added when
    /// p_conPortes is true.
    /// </summary>
    private static ModuloIniciado ConDatosParaCrearClientes(bool p_conPortes)
    {
        var v_modulo = new ModuloIniciado();
        v_modulo.Inserta(
            new GGEMP("CTI", "DEMO") { N_copfactu = 2, N_copfacli = 1, Gatariftip_cli = "T1", Gatariftip_prov = "T2", Rsocdir_fac = "2", Gvfacnivel_cli = 3, Monedas_cod = "EUR", Ggmenvio_cli = "M1", Ggvehiculo_cli = "VH", Ggestado_cli = "A", Idiomas_cod = "ES" },
            RazonSocial("R1", "Razon uno"), Direccion("R1", "1", "Mayor 1"),
            new PARAM { Param = "PORTES_DEF_V_PD", Valor = "", Valor_por_defecto = "", Por_empresa_sn = "S", Por_usuario_sn = "N" });
        if (p_conPortes)
        {
            v_modulo.Inserta(new EMPPARAM("PORTES_DEF_V_PD", 1) { Empgrupo_cod = "CTI", Emp_cod = "DEMO", Usrnom_cod = "*", Valor = "D" });
        }
        return v_modulo;
    }

    [Fact]
    public void CreaClienteConLosValoresPorDefecto()
    {
        using var v_modulo = ConDatosParaCrearClientes(true);
        var v_alta = new DateTime(2026, 3, 1);

        // The name is passed with spaces around it, and the expected record holds it trimmed. The
        // many null! arguments leave those fields to the defaults.
        var v_cliente = v_modulo.Dame<IRepositorioDeClientes>().CreaCliente("CTI", "  Nuevo  ", "R1", null!, null!, null!, null!, null!, null!, 1000m, v_alta, null, null, null, null, null, null);

        // Positional record equality compares every field in order, so a change in Cliente's field
        // order must be matched here.
        Assert.Equal(new IRepositorioDeClientes.Cliente(777777, "Nuevo", "R1", "1", "R1", null, "1", "1", "www.R1", 1000m, v_alta, null, null, "M1", "A", null, "1"), v_cliente);
        var v_fila = v_modulo.Contexto.Set<GGCLIPR>().Single();
        // Portes_pd "D" comes from the company EMPPARAM, and "T1" and level 3 come from GGEMP's
        // client defaults. Currency "USD" and language "EN" come from R1, not from the company's
        // "EUR" and "ES". Ggclipr_fac repeats the new code 777777.
        Assert.Equal(("D", "T1", (byte)3, "USD", "EN", "DEMO", 777777), (v_fila.Portes_pd, v_fila.Gatariftip_def, v_fila.Gvfacnivel_cod, v_fila.Monedas_cod, v_fila.Idiomas_cod, v_fila.Emp_master, v_fila.Ggclipr_fac));
        // ROWID is set by the default SQL the context gives every ROWID property on insert,
        // because EF never writes that column.
        Assert.False(string.IsNullOrEmpty(v_fila.ROWID));

        // With p_ggcliimpu_insertar "S", inserting client 30 also writes a GGCLIIMPU row. Single
        // then proves that CreaCliente wrote none.
        v_modulo.Dame<IGlobal>().GGCLIPR_INSERTAR("CTI", "V", 30, null!, "R1", null!, null!, p_ggcliimpu_insertar: "S");
        var v_impuesto = v_modulo.Contexto.Set<GGCLIIMPU>().Single();
        Assert.Equal(("DEMO", 30), (v_impuesto.Emp_cod, v_impuesto.Ggclipr_cod));

        // A master company given for another group is kept, and its own parameters are read.
        v_modulo.Inserta(new GGEMP("SUR", "E9") { Gatariftip_cli = "T9", Gvfacnivel_cli = 1, Ggestado_cli = "B" },
            new EMPPARAM("PORTES_DEF_V_PD", 2) { Empgrupo_cod = "SUR", Emp_cod = "E9", Usrnom_cod = "*", Valor = "S" });
        v_modulo.Dame<IGlobal>().GGCLIPR_INSERTAR("SUR", "V", 40, null!, "R1", null!, null!, p_emp_master: "E9");
        // The predicate keeps only the SUR group, since CTI rows already exist in the same table.
        var v_otro = v_modulo.Contexto.Set<GGCLIPR>().Single(p => p.Empgrupo_cod == "SUR");
        Assert.Equal(("E9", "S"), (v_otro.Emp_master, v_otro.Portes_pd));

        // A supplier's defaults carry the company's invoice address.
        v_modulo.Dame<IGgemp_pkg>().DAME_GGCLIPR_DATOS_DEFECTO("CTI", "DEMO", "C", out _, out _, out _, out _, out _, out _, out _, out _, out _, out var v_rsocdir_fac, out _, out _, out _, out _, out _, out _);
        // R1's own fixed address is "1", so the "2" returned for a supplier can only come from
        // GGEMP's Rsocdir_fac.
        Assert.Equal("2", v_rsocdir_fac);

        // A supplier's shipping address given by the caller wins over the company's, and the
        // payment address follows it.
        string v_condi = "R1", v_fac = null!, v_env = "2", v_pag = null!, v_cor = null!, v_moneda = null!;
        // The ref arguments are read and then overwritten. v_pag starts as null and is expected to
        // come back equal to the shipping address.
        v_modulo.Dame<IRsocial_pkg>().DAME_DATOS_GGCLIPR("CTI", "DEMO", "C", "R1", ref v_condi, ref v_fac, null, ref v_env!, "9", ref v_pag, ref v_cor, out _, out _, ref v_moneda, null, out _);
        Assert.Equal(("2", "2"), (v_env, v_pag));
    }

    [Fact]
    public void CrearClienteSinPortesPorDefectoFalla()
    {
        using var v_modulo = ConDatosParaCrearClientes(false);

        // Assert.Throws matches the exact type, so the package must throw a plain Exception and
        // not a subclass.
        var v_error = Assert.Throws<Exception>(() => v_modulo.Dame<IRepositorioDeClientes>().CreaCliente("CTI", "Nuevo", "R1", null!, null!, null!, null!, null!, null!, null, null, null, null, null, null, null, null));

        Assert.Equal("El valor del parámetro PORTES_DEF_V_PD es obligatorio.", v_error.Message);
        // The failed creation leaves no GGCLIPR row behind.
        Assert.Empty(v_modulo.Contexto.Set<GGCLIPR>());
    }

    [Fact]
    public void ProveedoresConClasificacionesYContactos()
    {
        using var v_modulo = new ModuloIniciado();
        // Supplier 5 has two linked contacts, Eva as "F" and Leo as "E". Row 7 is a "V" row and
        // should stay hidden from the supplier repository.
        v_modulo.Inserta(
            new GGCLIPR("G1", "C", 5) { Nombre = "Aceros", Rsocial_cod = "R5", Portes_pd = "P", Gvfacnivel_cod = 2, Monedas_cod = "EUR", Ggestado_cod = "A", Gatariftip_def = "T1", Ggclipr_fac = 5 },
            new GGCLIPR("G1", "C", 6) { Nombre = "Bronces", Rsocial_cod = "R6" },
            new GGCLIPR("G1", "V", 7) { Nombre = "Cliente", Rsocial_cod = "R7" },
            new GGCLATIP("C", "CAL") { Codlibre_sn = "N" },
            new GGCLASIF("C", "CAL", "A") { Descrip = "Homologado" },
            new GGCLICLASI("G1", "C", 5, "CAL") { Ggclasif_cod = "A" },
            Contacto("R5", "Eva", "eva@r5"), Contacto("R5", "Leo", "leo@r5"),
            new GGCLICONTDEF("G1", "C", 5, "F", "R5", "COM", "Eva"),
            new GGCLICONTDEF("G1", "C", 5, "E", "R5", "COM", "Leo"));
        var v_repositorio = v_modulo.Dame<IRepositorioDeProveedores>();

        Assert.True(v_repositorio.Existe("G1", 6));
        Assert.False(v_repositorio.Existe("G1", 8));
        Assert.False(v_repositorio.Existe("G1", 7));
        var v_proveedor = v_repositorio.Dame("G1", 5);
        // Tipfactalb is never set on the row, yet 0 is expected.
        Assert.Equal(("Aceros", "P", (byte)2, 0, "T1", 5), (v_proveedor.Nombre, v_proveedor.Portes_pd, v_proveedor.Gvfacnivel_cod, v_proveedor.Tipfactalb, v_proveedor.Gatariftip_def, v_proveedor.Ggclipr_fac));
        Assert.Null(v_repositorio.Dame("G1", 7));
        Assert.Equal(new[] { 5, 6 }, v_repositorio.DameLista("G1", null!, new Ordenacion("Cod"), 0, 0).Select(p => p.Cod));
        // The record holds the type, code and description, and its last two fields are expected to
        // be null for a coded classification.
        Assert.Equal(new[] { new IRepositorioDeProveedores.Clasificacion("CAL", "A", "Homologado", null, null) }, v_repositorio.DameListaClasificaciones("G1", 5, null!, null!, 0, 0));
        Assert.Equal("leo@r5", v_repositorio.DameContacto("G1", 5, "COM", "Leo").E_mail);
        // Sorting names in descending order gives Leo then Eva. Page 1 of size 1 keeps only Leo.
        Assert.Equal(new[] { "Leo" }, v_repositorio.DameListaContactos("G1", 5, null!, new Ordenacion("Nombre", true), 1, 1).Select(p => p.Nombre));
        Assert.Throws<ArgumentException>(() => v_repositorio.Dame("G1", 0));
    }

    [Fact]
    public void ParametrosPorEmpresaUsuarioYDefecto()
    {
        using var v_modulo = new ModuloIniciado();
        // Each parameter has a different mix of Por_empresa_sn and Por_usuario_sn. The EMPPARAM
        // rows use "*" as a wildcard for group, company or user, so each assertion below tests one
        // step of the fallback.
        v_modulo.Inserta(
            new PARAM { Param = "P_USR", Valor = "GLOBAL", Por_empresa_sn = "S", Por_usuario_sn = "S", Valor_por_defecto = "DEF" },
            new PARAM { Param = "P_EMP", Valor = "", Por_empresa_sn = "S", Por_usuario_sn = "N", Valor_por_defecto = "DEF" },
            new PARAM { Param = "P_SOLO_USR", Valor = "", Valor_por_defecto = "", Por_empresa_sn = "N", Por_usuario_sn = "S" },
            new PARAM { Param = "P_DEF", Valor = "", Por_empresa_sn = "N", Por_usuario_sn = "N", Valor_por_defecto = "D3" },
            new EMPPARAM("P_USR", 1) { Empgrupo_cod = "G1", Emp_cod = "E1", Usrnom_cod = "USRPRUEBA", Valor = "U" },
            new EMPPARAM("P_USR", 2) { Empgrupo_cod = "G1", Emp_cod = "E1", Usrnom_cod = "*", Valor = "C" },
            new EMPPARAM("P_EMP", 1) { Empgrupo_cod = "G1", Emp_cod = "E1", Usrnom_cod = "*", Valor = "C" },
            new EMPPARAM("P_EMP", 2) { Empgrupo_cod = "G1", Emp_cod = "*", Usrnom_cod = "*", Valor = "G" },
            new EMPPARAM("P_SOLO_USR", 1) { Empgrupo_cod = "*", Emp_cod = "*", Usrnom_cod = "USRPRUEBA", Valor = "US" });
        var v_parametros = v_modulo.Dame<IParam_pkg>();

        // Both the USRPRUEBA row ("U") and the "*" user row ("C") match. The test expects the
        // user-specific value.
        Assert.Equal("U", v_parametros.DAME_PARAM_EMP("G1", "E1", "P_USR"));
        Assert.Equal("C", v_parametros.DAME_PARAM_EMP("G1", "E1", "P_EMP"));
        // Company E2 has no row, so the group's "*" company row gives "G".
        Assert.Equal("G", v_parametros.DAME_PARAM_EMP("G1", "E2", "P_EMP"));
        // Group G2 has no rows at all. The empty Valor is passed over for Valor_por_defecto "DEF".
        Assert.Equal("DEF", v_parametros.DAME_PARAM_EMP("G2", "E1", "P_EMP"));
        // The only row has "*" for group and company, and it still matches G1/E1 through the user.
        Assert.Equal("US", v_parametros.DAME_PARAM_EMP("G1", "E1", "P_SOLO_USR"));
        // P_DEF has an empty Valor, so DAME_PARAM returns the default "D3".
        Assert.Equal("D3", v_parametros.DAME_PARAM("P_DEF"));
        Assert.Null(v_parametros.DAME_PARAM_EMP("G1", "E1", "NO_EXISTE"));
        Assert.Equal("G", v_parametros.DAME_EMPPARAM("G1", "E9", "*", "P_EMP"));
        // User "OTRO" gives null even though "*" user rows exist for P_EMP. In the line above,
        // company E9 did fall back to the "*" company row.
        Assert.Null(v_parametros.DAME_EMPPARAM("G1", "E1", "OTRO", "P_EMP"));
    }
}
