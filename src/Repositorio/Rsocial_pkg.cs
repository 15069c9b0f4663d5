/*
 * Works out the name, web, condition, address, currency and language values returned by
 * DAME_DATOS_GGCLIPR from an RSOCIAL code, and fills in each value the caller left empty. It reads
 * the RSOCIAL row first, falls back to its lowest RSOCDIR code, and asks IGgemp_pkg for group
 * defaults only when some value could still be missing. IEmp_pkg supplies the current EMP when no
 * master is given, and ICsalertrad_pkg supplies the text of each Exception thrown on a failed
 * lookup.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio<IRsocial_pkg>(ServiceLifetime.Scoped)]
public class Rsocial_pkg : IRsocial_pkg
{
    /// <summary>
    /// Query sources read through Set(); the three packages provide the current EMP, group defaults
    /// and alert texts.
    /// </summary>
    private readonly DbSetProvider<Modelos.RSOCIAL> rsocial;
    private readonly DbSetProvider<Modelos.EMP> emp;
    private readonly DbSetProvider<Modelos.RSOCDIR> rsocdir;
    private readonly ICsalertrad_pkg csalertrad_pkg;
    private readonly IEmp_pkg emp_pkg;
    private readonly IGgemp_pkg ggemp_pkg;

    public Rsocial_pkg(DbSetProvider<Modelos.RSOCIAL> p_rsocial, DbSetProvider<Modelos.EMP> p_emp, DbSetProvider<Modelos.RSOCDIR> p_rsocdir, ICsalertrad_pkg p_csalertrad_pkg, IEmp_pkg p_emp_pkg, IGgemp_pkg p_ggemp_pkg)
    {
        rsocial = p_rsocial;
        emp = p_emp;
        rsocdir = p_rsocdir;
        csalertrad_pkg = p_csalertrad_pkg;
        emp_pkg = p_emp_pkg;
        ggemp_pkg = p_ggemp_pkg;
    }

    /// <summary>
    /// Each ref parameter keeps a non-empty value from the caller and is replaced only when it is
    /// null or empty. p_tip_vc "V" and "C" follow different rules; any other value takes the EMP
    /// lookup for the condition and the non-"C" shipping rule. Currency falls back from the caller
    /// to this RSOCIAL's value, then p_monedas_cod_ggemp, then the group default. Billing and mail
    /// fall back to this RSOCIAL's address, and language to the group default.
    /// </summary>
    public void DAME_DATOS_GGCLIPR(string? p_empgrupo_cod, string? p_emp_master, string p_tip_vc, string p_rsocial_cod,
        ref string p_rsocial_condi, ref string p_rsocdir_fac_rsocial, string? p_rsocdir_fac_ggemp,
        ref string? p_rsocdir_env_rsocial, string? p_rsocdir_env_ggemp, ref string p_rsocdir_pag_rsocial,
        ref string p_rsocdir_cor_rsocial, out string p_nombre, out string p_web, ref string p_monedas_cod_rsocial,
        string? p_monedas_cod_ggemp, out string p_idiomas_cod)
    {
        string? l_monedas_cod = null;
        string? l_rsocdir_cod = null;
        string? l_monedas_cod_defecto = null;
        string? l_rsocdir_env_defecto = null;
        string? l_idiomas_cod_defecto = null;
        {
            try
            {
                // A NoDataFoundException from One becomes an Exception carrying the "*1" alert
                // text; p_nombre, p_web and p_idiomas_cod are assigned only here.
                var l_rsocial = rsocial.Set()
                    .Where(p => p.Cod == p_rsocial_cod)
                    .Select(p => new
                    {
                        p.Nombre,
                        p.Web,
                        p.Monedas_cod,
                        p.Rsocdir_cod,
                        p.Idiomas_cod
                    }).One();
                p_nombre = l_rsocial.Nombre;
                p_web = l_rsocial.Web;
                l_monedas_cod = l_rsocial.Monedas_cod;
                l_rsocdir_cod = l_rsocial.Rsocdir_cod;
                p_idiomas_cod = l_rsocial.Idiomas_cod;
            }
            catch (NoDataFoundException)
            {
                throw new Exception(csalertrad_pkg.DAME_ALERTA("RSOCIAL_PKG", "*1"));
            }

            if (string.IsNullOrEmpty(l_rsocdir_cod))
            {
                try
                {
                    // Takes the smallest RSOCDIR code of this RSOCIAL; when there are no rows Min
                    // gives null, and any exception is ignored, so l_rsocdir_cod can stay empty.
                    l_rsocdir_cod = rsocdir.Set()
                        .Where(p => p.Rsocial_cod == p_rsocial_cod)
                        .OrderBy(p => p.Cod)
                        .Select(p => p.Cod)
                        .Min();
                }
                catch (Exception)
                {
                    // La consulta ya devuelve el valor por defecto, no es necesario asignarlo.
                }
            }

            // Group defaults are fetched only when a later fallback can reach them: an empty
            // address, currency or language, or a "C" call without p_rsocdir_env_ggemp. In every
            // other case the three default locals stay null.
            if ((string.IsNullOrEmpty(l_rsocdir_cod) || string.IsNullOrEmpty(l_monedas_cod) ||
                 string.IsNullOrEmpty(p_idiomas_cod) || (p_tip_vc == "C" && string.IsNullOrEmpty(p_rsocdir_env_ggemp))))
            {
                // Only the currency, shipping address and language outputs are kept; all other
                // outputs are discarded.
                ggemp_pkg.DAME_GGCLIPR_DATOS_DEFECTO(
                    p_empgrupo_cod,
                    p_emp_master,
                    p_tip_vc,
                    out _,
                    out _,
                    out _,
                    out _,
                    out l_monedas_cod_defecto,
                    out _,
                    out _,
                    out _,
                    out l_rsocdir_env_defecto,
                    out _,
                    out _,
                    out l_idiomas_cod_defecto,
                    out _,
                    out _,
                    out _,
                    out _
                    );
            }

            if (string.IsNullOrEmpty(p_rsocial_condi))
            {
                // For "V" the condition RSOCIAL is the given one. Otherwise it is the Rsocial_cod
                // of the master EMP in the group, or of emp_pkg.EMP_ACTUAL when no master is
                // given, and any failure raises the "*2" alert with the original message.
                if (p_tip_vc == "V")
                {
                    p_rsocial_condi = p_rsocial_cod;
                }
                else
                {
                    try
                    {
                        p_rsocial_condi = emp.Set()
                            .Where(p => p.Empgrupo_cod == p_empgrupo_cod &&
                                        p.Cod == (string.IsNullOrEmpty(p_emp_master) ? emp_pkg.EMP_ACTUAL : p_emp_master))
                            .Select(p => p.Rsocial_cod)
                            .One();
                    }
                    catch (Exception e)
                    {
                        throw new Exception(csalertrad_pkg.DAME_ALERTA("RSOCIAL_PKG", "*2", e.Message));
                    }
                }
            }

            // For "C" an empty shipping address takes p_rsocdir_env_ggemp, then the group default,
            // then this RSOCIAL's own address. For example, with p_rsocdir_env_ggemp empty and a
            // group default of D2, shipping becomes D2.
            if (p_tip_vc == "C")
            {
                string? l_rsocdir_cod_condi;
                try
                {
                    // Reads Rsocdir_cod of the same RSOCIAL a second time, using the same
                    // lowest-RSOCDIR fallback as above; a missing row raises the "*3" alert.
                    l_rsocdir_cod_condi = rsocial.Set()
                        .Where(p => p.Cod == p_rsocial_cod)
                        .Select(p => p.Rsocdir_cod)
                        .One();
                }
                catch (NoDataFoundException)
                {
                    throw new Exception(csalertrad_pkg.DAME_ALERTA("RSOCIAL_PKG", "*3"));
                }

                // Direccion de la condicion por defecto
                if (string.IsNullOrEmpty(l_rsocdir_cod_condi))
                {
                    try
                    {
                        l_rsocdir_cod_condi = rsocdir.Set()
                            .Where(p => p.Rsocial_cod == p_rsocial_cod)
                            .OrderBy(p => p.Cod)
                            .Select(p => p.Cod)
                            .Min();
                    }
                    catch (Exception)
                    {
                        // La consulta ya devuelve el valor por defecto, no es necesario asignarlo.
                    }
                }

                // Direccion del envio por defecto
                p_rsocdir_env_rsocial = string.IsNullOrEmpty(p_rsocdir_env_rsocial)
                    ? (string.IsNullOrEmpty(p_rsocdir_env_ggemp) ? (string.IsNullOrEmpty(l_rsocdir_env_defecto) ? l_rsocdir_cod_condi : l_rsocdir_env_defecto) : p_rsocdir_env_ggemp)
                    : p_rsocdir_env_rsocial;
            }
            else
            {
                // Outside "C" an empty shipping address takes the address found above. The payment
                // fallback further down reads this result, so shipping has to be settled before
                // it.
                p_rsocdir_env_rsocial = string.IsNullOrEmpty(p_rsocdir_env_rsocial) ? l_rsocdir_cod : p_rsocdir_env_rsocial;
            }

            // Moneda condicion por defecto
            p_monedas_cod_rsocial = string.IsNullOrEmpty(p_monedas_cod_rsocial)
                ? (string.IsNullOrEmpty(l_monedas_cod) ? (string.IsNullOrEmpty(p_monedas_cod_ggemp) ? l_monedas_cod_defecto : p_monedas_cod_ggemp) : l_monedas_cod)
                : p_monedas_cod_rsocial;

            // Direccion de facturacion por defecto
            p_rsocdir_fac_rsocial = string.IsNullOrEmpty(p_rsocdir_fac_rsocial) ? l_rsocdir_cod : p_rsocdir_fac_rsocial;

            // Direccion de pago por defecto
            p_rsocdir_pag_rsocial = string.IsNullOrEmpty(p_rsocdir_pag_rsocial) ? p_rsocdir_env_rsocial : p_rsocdir_pag_rsocial;

            // Direccion de correo electronico por defecto
            p_rsocdir_cor_rsocial = string.IsNullOrEmpty(p_rsocdir_cor_rsocial) ? l_rsocdir_cod : p_rsocdir_cor_rsocial;

            // Idioma por defecto
            p_idiomas_cod = string.IsNullOrEmpty(p_idiomas_cod) ? l_idiomas_cod_defecto : p_idiomas_cod;
        }
    }
}
