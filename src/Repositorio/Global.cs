/*
 * Inserts one GGCLIPR row, identified by group, type and code, and returns its ROWID. Only four
 * inputs are required; every other field is filled in order from the caller's value, then company
 * parameters, company defaults from ggemp_pkg and the partner's master data from rsocial_pkg. The
 * sub-codes for the RSOCVACNOM, RSOCCONDI and RSOCDOMIC tables are checked against those tables
 * and cleared when no row matches. The row is then added and saved, an optional GGCLIIMPU row is
 * added and saved, and the new row is read back by key to get its ROWID.
 */
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// The attribute ties the class to IGlobal with a scoped lifetime. The injected packages supply
/// lookups, the DbSetProvider arguments supply the sets that are queried or added to, and
/// contexto's SaveChanges is called after each Add.
/// </summary>
[RepositorioAttribute(typeof(IGlobal), ServiceLifetime.Scoped)]
public class Global(IEmp_pkg emp_pkg,
                    IParam_pkg param_pkg,
                    IGgemp_pkg ggemp_pkg,
                    IRsocial_pkg rsocial_pkg,
                    DbSetProvider<RSOCVACNOM> rsocvacnom,
                    DbSetProvider<RSOCCONDI> rsoccondi,
                    DbSetProvider<RSOCDOMIC> rsocdomic,
                    DbSetProvider<GGCLIPR> ggclipr,
                    DbSetProvider<GGCLIIMPU> ggcliimpu,
                    ContextoDeDatos contexto) : IGlobal
{
    /// <summary>
    /// Returns the ROWID of the new row. Optional string inputs are checked with IsNullOrEmpty, so
    /// an empty string counts as missing just like null. A missing company parameter or default
    /// stops the method before anything is written.
    /// </summary>
    public string GGCLIPR_INSERTAR(string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_nombre, string p_rsocial_cod, string p_rsocdir_fac, string p_rsoccondi_def, string p_rsocvacnom_cod = null, string p_rsocdomic_cod = null, string p_rsocdir_env = null, string p_rsocdir_pag = null, string p_rsocdir_cor = null, string p_web = null, decimal? p_riesgocon = null, string p_portes_pd = null, string p_albval_sn = null, string p_detaliva_sn = null, int? p_tipfactalb = null, int? p_gvfacnivel_cod = null, string p_autdoc_opc = null, int? p_n_copfactu = null, int? p_n_copfaccli = null, string p_calidad_sn = null, DateTime? p_f_alta = null, DateTime? p_f_baja = null, string p_ncodprove = null, string p_calificacion = null, string p_ggmenvio_cod = null, string p_ggvehiculo_cod = null, string p_monedas_cod = null, string p_ggestado_cod = null, int? p_central_cod = null, string p_emp_master = null, string p_gatariftip_def = null, string p_idiomas_cod = null, int? p_gvagente_cod = null, int? p_ggclipr_fac = null, string p_gaunitip_pr = null, string p_factutipo_cod = null, string p_cfivalibro_cod = null, string p_ggcliimpu_insertar = null)
    {
        //ERRORES POR PARAMETROS OBLIGATORIOS A NULL
        if (string.IsNullOrEmpty(p_empgrupo_cod))
        {
            // Empty strings are rejected here too, although the exception type is
            // ArgumentNullException.
            throw new ArgumentNullException(nameof(p_empgrupo_cod), "El parámetro p_empgrupo_cod no puede ser nulo.");
        }
        if (string.IsNullOrEmpty(p_tip_vc))
        {
            throw new ArgumentNullException(nameof(p_tip_vc), "El parámetro p_tip_vc no puede ser nulo.");
        }
        // Later code reads p_ggclipr_cod!.Value without checking it again, so it depends on this
        // check.
        if (p_ggclipr_cod is null)
        {
            throw new ArgumentNullException(nameof(p_ggclipr_cod), "El parámetro p_ggclipr_cod no puede ser nulo.");
        }
        if (string.IsNullOrEmpty(p_rsocial_cod))
        {
            throw new ArgumentNullException(nameof(p_rsocial_cod), "El parámetro p_rsocial_cod no puede ser nulo.");
        }

        // The master company decides which company's parameters and defaults are read, and it is
        // also stored in Emp_master and in the GGCLIIMPU Emp_cod.
        string? v_emp_master = p_emp_master;
        // With no master company given, the current company is taken when the group is the
        // current one. For any other group it stays empty, and later parameter and default
        // lookups then run without a company.
        if (string.IsNullOrEmpty(v_emp_master) && (p_empgrupo_cod == emp_pkg.EMPGRUPO_ACTUAL))
        {
            // Inside this branch p_emp_master is always empty, so this always sets EMP_ACTUAL.
            v_emp_master = (string.IsNullOrEmpty(p_emp_master)) ? emp_pkg.EMP_ACTUAL : p_emp_master;
        }
        // Rsocial_opc always gets the partner code unchanged.
        string v_rsocial_opc = p_rsocial_cod;

        // Variables no obligatorias.
        string? v_rsocial_condi;
        // For type "V" the partner itself owns the conditions. For any other type the owner is the
        // partner linked to the group and master company. DAME_DATOS_GGCLIPR may replace this
        // value later, because it is passed by ref.
        if (p_tip_vc == "V")
        {
            v_rsocial_condi = p_rsocial_cod;
        }
        else
        {
            v_rsocial_condi = emp_pkg.DAME_RSOCIAL_EMPRESA(p_empgrupo_cod, v_emp_master);
        }
        //v_ggclipr_fac      := nvl(p_ggclipr_fac,p_GGCLIPR_COD);
        int? v_ggclipr_fac = p_ggclipr_fac ?? p_ggclipr_cod;
        //v_central_tip_vc   := DECODE(NVL(:NEW.central_cod,0),0,null,v_tip_vc);
        string? v_central_tip_vc = null;
        // Central_tip_vc repeats the type only when a central code is given; otherwise it stays
        // null.
        if (p_central_cod is not null)
        {
            v_central_tip_vc = p_tip_vc;
        }
        //v_empgrupo_opc     := DECODE(NVL(:NEW.central_cod,0)||nvl(v_emp_master,'X')||NVL(:NEW.gvagente_cod,0),'000XXNull,p_empgrupo_cod);
        string? v_empgrupo_opc = null;
        // For example, with no central code, an empty master company (a group other than the
        // current one) and no agent, Empgrupo_opc is null. If any one of the three is present, it
        // becomes the group code.
        if (p_central_cod is not null || !string.IsNullOrEmpty(v_emp_master) || p_gvagente_cod is not null)
        {
            v_empgrupo_opc = p_empgrupo_cod;
        }
        else
        {
            v_empgrupo_opc = null;
        }
        //v_portes_pd := nvl(p_portes_pd,v_portes_pd);
        string? v_portes_pd = null;
        // A value from the caller wins. Otherwise the company parameter is read: PORTES_DEF_V_PD
        // for type "V" and PORTES_DEF_C_PD for every other type.
        if (string.IsNullOrEmpty(p_portes_pd))
        {
            if (p_tip_vc == "V")
            {
                v_portes_pd = param_pkg.DAME_PARAM_EMP(p_empgrupo_cod, v_emp_master, "PORTES_DEF_V_PD");
            }
            else
            {
                v_portes_pd = param_pkg.DAME_PARAM_EMP(p_empgrupo_cod, v_emp_master, "PORTES_DEF_C_PD");
            }

            // Without a caller value or a parameter value the insert is refused, and nothing has
            // been written yet.
            if (string.IsNullOrEmpty(v_portes_pd))
            {
                if (p_tip_vc == "V")
                {
                    throw new Exception("El valor del parámetro PORTES_DEF_V_PD es obligatorio.");
                }
                else
                {
                    throw new Exception("El valor del parámetro PORTES_DEF_C_PD es obligatorio.");
                }
            }
        }
        else
        {
            v_portes_pd = p_portes_pd;
        }
        // The company defaults come back through out arguments, and one of them is discarded. The
        // three tax codes (cfivatimpu, cfivalibro, cfivaclase) are used only for the GGCLIIMPU
        // row. GGCLIPR's own Cfivalibro_cod comes from the caller instead.
        ggemp_pkg.DAME_GGCLIPR_DATOS_DEFECTO(p_empgrupo_cod, v_emp_master, p_tip_vc, out int? v_n_copfactu, out int? v_n_copfaccli, out string? v_gatariftip_cod, out int? v_gvfacnivel_cod, out string? v_moneda_pk, out string? v_ggmenvio_cod, out string? v_ggvehiculo_cod, out string? v_ggestado_cod, out string? v_rsocdir_env_def, out string? v_rsocdir_fac_def, out string? v_rsocvacnom_cod, out _, out string? v_rsoccondi_def, out string? v_cfivatimpu_cod, out string? v_cfivalibro_cod, out string? v_cfivaclase_cod);

        // These stay null when the caller supplied every field tested below. In that case each
        // fallback that follows picks the caller's value, so the null locals are never used.
        string? v_rsocdir_fac = null;
        string? v_rsocdir_env = null;
        string? v_rsocdir_pag = null;
        string? v_monedas_cod = null;
        string? v_rsocdir_cor = null;
        string? v_nombre_rsocial = null;
        string? v_rsocdir_web = null;
        string? v_idioma_pk = null;

        //IF :NEW.NOMBRE IS NULL OR :NEW.WEB IS NULL OR :NEW.IDIOMAS_COD IS NULL OR :NEW.MONEDAS_COD IS NULL OR :NEW.RSOCDIR_FAC IS NULL OR :NEW.RSOCDIR_ENV IS NULL OR :NEW.RSOCDIR_PAG IS NULL OR :NEW.RSOCDIR_COR IS NULL THEN
        if (string.IsNullOrEmpty(p_nombre) ||
        string.IsNullOrEmpty(p_web) ||
        string.IsNullOrEmpty(p_monedas_cod) ||
        string.IsNullOrEmpty(p_rsocdir_fac) ||
        string.IsNullOrEmpty(p_rsocdir_env) ||
        string.IsNullOrEmpty(p_rsocdir_pag) ||
        string.IsNullOrEmpty(p_rsocdir_cor) ||
        string.IsNullOrEmpty(p_idiomas_cod))
        {
            //v_rsocdir_fac := :NEW.rsocdir_fac;
            v_rsocdir_fac = p_rsocdir_fac;
            //v_rsocdir_env := :NEW.rsocdir_env;
            v_rsocdir_env = p_rsocdir_env;
            //v_rsocdir_pag := :NEW.rsocdir_pag;
            v_rsocdir_pag = p_rsocdir_pag;
            //v_monedas_cod := :NEW.monedas_cod;
            v_monedas_cod = p_monedas_cod;
            //v_rsocdir_cor := :NEW.rsocdir_cor;
            v_rsocdir_cor = p_rsocdir_cor;
            // The ref arguments go in holding the caller's values, and those left empty are
            // filled from the partner's master data; name, web and language come back as out
            // values. The non-ref *_def and moneda_pk values are passed in as fallbacks from the
            // company defaults.
            rsocial_pkg.DAME_DATOS_GGCLIPR(p_empgrupo_cod, v_emp_master, p_tip_vc, p_rsocial_cod, ref v_rsocial_condi, ref v_rsocdir_fac, v_rsocdir_fac_def, ref v_rsocdir_env, v_rsocdir_env_def, ref v_rsocdir_pag, ref v_rsocdir_cor, out v_nombre_rsocial, out v_rsocdir_web, ref v_monedas_cod, v_moneda_pk, out v_idioma_pk);
        }
        //v_nombre := trim(nvl(:NEW.Nombre,v_Nombre));
        string v_nombre = (string.IsNullOrEmpty(p_nombre) ? v_nombre_rsocial : p_nombre)!.TrimEnd().TrimStart();

        //v_web := nvl(:NEW.Web,v_Rsocdir_web);
        string? v_web = string.IsNullOrEmpty(p_web) ? v_rsocdir_web : p_web;
        //v_monedas_cod := nvl(:NEW.Monedas_cod,nvl(v_monedas_cod,v_moneda_pk));
        v_monedas_cod = string.IsNullOrEmpty(p_monedas_cod) ? (string.IsNullOrEmpty(v_monedas_cod) ? v_moneda_pk : v_monedas_cod) : p_monedas_cod;
        //v_rsocdir_fac := nvl(:NEW.rsocdir_fac,v_rsocdir_fac);
        v_rsocdir_fac = string.IsNullOrEmpty(p_rsocdir_fac) ? v_rsocdir_fac : p_rsocdir_fac;
        //v_rsocdir_env := nvl(:NEW.rsocdir_env,v_rsocdir_env);
        v_rsocdir_env = string.IsNullOrEmpty(p_rsocdir_env) ? v_rsocdir_env : p_rsocdir_env;
        //v_rsocdir_pag := nvl(:NEW.rsocdir_pag,v_rsocdir_pag);
        v_rsocdir_pag = string.IsNullOrEmpty(p_rsocdir_pag) ? v_rsocdir_pag : p_rsocdir_pag;
        //v_rsocdir_cor := nvl(:NEW.rsocdir_cor,v_rsocdir_cor);
        v_rsocdir_cor = string.IsNullOrEmpty(p_rsocdir_cor) ? v_rsocdir_cor : p_rsocdir_cor;
        //v_gvfacnivel_def := nvl(:NEW.gvfacnivel_cod,v_gvfacnivel_cod);
        int? v_gvfacnivel_def = p_gvfacnivel_cod ?? v_gvfacnivel_cod;
        //IF v_gvfacnivel_def IS NULL THEN
        if (v_gvfacnivel_def is null)
        {
            //v_Mensaje_error := 'El campo gvfacnivel_cod no puede ser nulo.'; RAISE EXC_AVISO;
            throw new Exception("El campo gvfacnivel_cod no puede ser nulo.");
        }
        //v_ggestado_cod := nvl(:NEW.ggestado_cod,nvl(param_pkg.dame_param('GGCLIPR_GGESTADO_DEF'),v_ggestado_cod));
        string? v_ggestado_cod_def = param_pkg.DAME_PARAM("GGCLIPR_GGESTADO_DEF");
        // The caller's value wins, then the GGCLIPR_GGESTADO_DEF parameter, then the company
        // default. For example, with the caller's value empty, the parameter empty and a company
        // default of "A", the result is "A". The parameter is read even when the caller supplied a
        // value.
        v_ggestado_cod = string.IsNullOrEmpty(p_ggestado_cod) ? (string.IsNullOrEmpty(v_ggestado_cod_def) ? v_ggestado_cod : v_ggestado_cod_def) : p_ggestado_cod;
        //IF v_ggestado_cod IS NULL THEN
        if (string.IsNullOrEmpty(v_ggestado_cod))
        {
            //v_Mensaje_error := 'El campo ggestado_cod no puede ser nulo.'; RAISE EXC_AVISO;
            throw new Exception("El campo ggestado_cod no puede ser nulo.");
        }
        //v_gatariftip_def := nvl(:NEW.gatariftip_def,v_gatariftip_cod);
        string? v_gatariftip_def = string.IsNullOrEmpty(p_gatariftip_def) ? v_gatariftip_cod : p_gatariftip_def;
        //IF v_gatariftip_def IS NULL THEN
        if (string.IsNullOrEmpty(v_gatariftip_def))
        {
            //v_Mensaje_error := 'El campo gatariftip_def no puede ser nulo.'; RAISE EXC_AVISO;
            throw new Exception("El campo gatariftip_def no puede ser nulo.");
        }
        //v_n_copfactu := nvl(:NEW.n_copfactu,v_n_copfactu);
        int? v_n_copfactu_def = p_n_copfactu ?? v_n_copfactu;
        //v_n_copfaccli := nvl(:NEW.n_copfaccli,v_n_copfaccli);
        int? v_n_copfaccli_def = p_n_copfaccli ?? v_n_copfaccli;
        //v_ggmenvio_cod := nvl(:NEW.ggmenvio_cod,v_ggmenvio_cod);
        string? v_ggmenvio_cod_def = string.IsNullOrEmpty(p_ggmenvio_cod) ? v_ggmenvio_cod : p_ggmenvio_cod;
        //v_ggvehiculo_cod := nvl(:NEW.ggvehiculo_cod,v_ggvehiculo_cod);
        string? v_ggvehiculo_cod_def = string.IsNullOrEmpty(p_ggvehiculo_cod) ? v_ggvehiculo_cod : p_ggvehiculo_cod;
        //v_rsocvacnom_cod := nvl(:NEW.rsocvacnom_cod,v_rsocvacnom_cod);
        string? v_rsocvacnom_cod_def = string.IsNullOrEmpty(p_rsocvacnom_cod) ? v_rsocvacnom_cod : p_rsocvacnom_cod;
        //v_rsoccondi_def := nvl(:NEW.rsoccondi_def,v_rsoccondi_def);
        string? v_rsoccondi_def_def = string.IsNullOrEmpty(p_rsoccondi_def) ? v_rsoccondi_def : p_rsoccondi_def;
        //v_idioma_pk := nvl(:NEW.Idiomas_cod,v_idioma_pk);
        string? v_idioma_pk_def = string.IsNullOrEmpty(p_idiomas_cod) ? v_idioma_pk : p_idiomas_cod;
        //BEGIN
        try
        {
            // SELECT 1 INTO v_valido FROM RSOCVACNOM WHERE RSOCIAL_COD = v_rsocial_condi AND COD = v_rsocvacnom_cod;
            rsocvacnom.Set().Where(p => (p.Rsocial_cod == v_rsocial_condi) && (p.Cod == v_rsocvacnom_cod_def)).Select(p => 1).One();

        }
        //EXCEPTION
        //WHEN NO_DATA_FOUND THEN
        catch (NoDataFoundException)
        {
            //v_rsocvacnom_cod := null;
            v_rsocvacnom_cod_def = null;
        }
        //END;
        //BEGIN
        try
        {
            //SELECT 1 INTO v_valido FROM RSOCCONDI WHERE RSOCIAL_COD = v_rsocial_condi AND COD = v_rsoccondi_def;
            rsoccondi.Set().Where(p => (p.Rsocial_cod == v_rsocial_condi) && (p.Cod == v_rsoccondi_def_def)).Select(p => 1).One();
        }
        //EXCEPTION
        //WHEN NO_DATA_FOUND THEN
        catch (NoDataFoundException)
        {
            //v_rsoccondi_def := null;
            v_rsoccondi_def_def = null;
        }
        //END;
        string? v_rsocdomic_cod_def = null;
        //BEGIN
        try
        {
            //SELECT 1 INTO v_valido FROM RSOCDOMIC WHERE RSOCIAL_COD = v_rsocial_condi AND COD = :NEW.rsocdomic_cod;
            rsocdomic.Set().Where(p => (p.Rsocial_cod == v_rsocial_condi) && (p.Cod == p_rsocdomic_cod)).Select(p => 1).One();
            //v_rsocdomic_cod := :NEW.rsocdomic_cod;
            v_rsocdomic_cod_def = p_rsocdomic_cod;
        }
        //EXCEPTION
        //WHEN NO_DATA_FOUND THEN
        catch (NoDataFoundException)
        {
            //v_rsocdomic_cod := null;
            v_rsocdomic_cod_def = null;
        }
        //END;

        //BEGIN
        try
        {
            // The validated and defaulted values are put together here. Albval_sn and Detaliva_sn
            // default to "S", and Tipfactalb defaults to 0. Ggclipr_fac falls back to the record's
            // own code. Nombre has already been trimmed at both ends, and it comes from the
            // partner's name when the caller gave none. The casts to byte rely on the values
            // fitting in a byte.
            GGCLIPR? newggclipr = new()
            {
                Empgrupo_cod = p_empgrupo_cod,
                Tip_vc = p_tip_vc,
                Cod = p_ggclipr_cod!.Value,
                Nombre = v_nombre,
                Rsocial_cod = p_rsocial_cod,
                Rsocial_opc = v_rsocial_opc,
                Rsocdir_fac = v_rsocdir_fac,
                Rsocial_condi = v_rsocial_condi,
                Rsoccondi_def = v_rsoccondi_def_def,
                Rsocvacnom_cod = v_rsocvacnom_cod_def,
                Rsocdomic_cod = v_rsocdomic_cod_def,
                Rsocdir_env = v_rsocdir_env,
                Rsocdir_pag = v_rsocdir_pag,
                Rsocdir_cor = v_rsocdir_cor,
                Web = v_web,
                Riesgocon = p_riesgocon,
                Portes_pd = v_portes_pd,
                Albval_sn = string.IsNullOrEmpty(p_albval_sn) ? "S" : p_albval_sn,
                Detaliva_sn = string.IsNullOrEmpty(p_detaliva_sn) ? "S" : p_detaliva_sn,
                Tipfactalb = (byte)(p_tipfactalb ?? 0),
                Gvfacnivel_cod = (byte)v_gvfacnivel_def!.Value,
                Autdoc_opc = p_autdoc_opc,
                N_copfactu = (byte?)v_n_copfactu_def,
                N_copfaccli = (byte?)v_n_copfaccli_def,
                Calidad_sn = p_calidad_sn,
                F_alta = p_f_alta,
                F_baja = p_f_baja,
                Ncodprove = p_ncodprove,
                Calificacion = p_calificacion,
                Ggmenvio_cod = v_ggmenvio_cod_def,
                Ggvehiculo_cod = v_ggvehiculo_cod_def,
                Empgrupo_opc = v_empgrupo_opc,
                Monedas_cod = v_monedas_cod,
                Ggestado_cod = v_ggestado_cod,
                Central_tip_vc = v_central_tip_vc,
                Central_cod = p_central_cod,
                Emp_master = v_emp_master,
                Gatariftip_def = v_gatariftip_def,
                Idiomas_cod = v_idioma_pk_def,
                Gvagente_cod = p_gvagente_cod,
                Ggclipr_fac = (int)v_ggclipr_fac!,
                Gaunitip_pr = p_gaunitip_pr,
                Factutipo_cod = p_factutipo_cod,
                Cfivalibro_cod = p_cfivalibro_cod
            };
            // The add and the save share one try block, so a failure from either is rethrown as a
            // plain Exception. Its message names the table and includes the original message, but
            // the original exception is not attached.
            ggclipr.Set().Add(newggclipr);
            // This save happens before the optional GGCLIIMPU insert, which has its own save.
            contexto.SaveChanges();
        }
        //EXCEPTION
        //WHEN OTHERS THEN
        catch (Exception ex)
        {
            //v_Mensaje_error :=  NULL; RAISE;
            throw new Exception($"Incidencia al insertar en la tabla GGCLIPR. {ex.Message}");
        }
        //END;

        //IF :NEW.GGCLIIMPU_INSERTAR='S' THEN
        if (p_ggcliimpu_insertar == "S")
        {
            //BEGIN
            try
            {
                // The row is added only when the flag is exactly "S"; any other value, or null,
                // skips it. Emp_cod is v_emp_master, which is null when the group is not the
                // current one and no master company was given.
                ggcliimpu.Set().Add(new GGCLIIMPU()
                {
                    Empgrupo_cod = p_empgrupo_cod,
                    Emp_cod = v_emp_master,
                    Tip_vc = p_tip_vc,
                    Ggclipr_cod = p_ggclipr_cod!.Value,
                    Cfivatimpu_cod = v_cfivatimpu_cod,
                    Cfivalibro_cod = v_cfivalibro_cod,
                    Cfivaclase_cod = v_cfivaclase_cod,
                });
                // This save is separate from the GGCLIPR save, and its failures get their own
                // message naming GGCLIIMPU.
                contexto.SaveChanges();

            }
            //EXCEPTION
            //WHEN OTHERS THEN
            catch (Exception ex)
            {
                //v_Mensaje_error := NULL; RAISE;
                throw new Exception($"Incidencia al insertar en la tabla GGCLIIMPU. {ex.Message}");
            }
            //END;
        }
        //END IF;
        string? v_rowid = null;
        // The ROWID is read back from the database after saving, using the same three key values
        // the row was inserted with.
        try
        {
            // The lookup uses group, type and code, the fields that were required at the top of
            // the method.
            v_rowid = ggclipr.Set().Where(p => (p.Empgrupo_cod == p_empgrupo_cod) && (p.Tip_vc == p_tip_vc) && (p.Cod == p_ggclipr_cod)).Select(p => p.ROWID).One();
        }
        catch (Exception ex)
        {
            // Any failure in the lookup, including no row being found, is rethrown with a message
            // naming GGCLIPR.
            throw new Exception($"Incidencia al buscar en la tabla GGCLIPR. {ex.Message}");
        }
        // v_rowid is only reached after One() returned a value, since every failure in the lookup
        // above throws.
        return v_rowid!;
    }
}
