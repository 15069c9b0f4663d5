/*
 * Resolves a named configuration parameter to a string value by layering overrides from a
 * per-group, per-company and per-user table over a global parameter row. DAME_PARAM and
 * DAME_PARAM_EMP both go through DAME_PARAM_COMPLETO. It reads the global row's flags and works
 * out the group and company from the arguments, the current context in emp_pkg, or the user's own
 * record. It then calls DAME_EMPPARAM at successively broader scopes until one returns a non-empty
 * value, and DAME_EMPPARAM itself widens its match in three steps.
 */
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;


[RepositorioAttribute(typeof(IParam_pkg), ServiceLifetime.Scoped)]
public class Param_pkg : IParam_pkg
{
    /// <summary>
    /// user.Value is the current user's code, used to find the user's own group and company and as
    /// the user key when no user is passed.
    /// </summary>
    private readonly IUser user;
    private readonly IEmp_pkg emp_pkg;
    /// <summary>
    /// param holds one global row per parameter with its value, default and the flags that decide
    /// which overrides are tried; empparam holds the overrides, with "*" as the wildcard code.
    /// </summary>
    private readonly DbSetProvider<PARAM> param;
    private readonly DbSetProvider<USRNOM> usrnom;
    private readonly DbSetProvider<EMPPARAM> empparam;

    public Param_pkg(
        IUser p_user,
        IEmp_pkg p_emp_pkg,
        DbSetProvider<PARAM> p_param,
        DbSetProvider<USRNOM> p_usrnom,
        DbSetProvider<EMPPARAM> p_empparam)
    {
        user = p_user;
        emp_pkg = p_emp_pkg;
        param = p_param;
        usrnom = p_usrnom;
        empparam = p_empparam;
    }

    public string? DAME_PARAM_EMP(
      string? p_empgrupo_cod,
      string? p_emp_cod,
      string p_param)
    {
        return DAME_PARAM_COMPLETO(
          p_empgrupo_cod,
          p_emp_cod,
          user.Value,
          p_param);
    }

    /// <summary>
    /// Returns null when the parameter has no global row, because the NoDataFoundException from the
    /// first One() is caught at the end.
    /// </summary>
    private string DAME_PARAM_COMPLETO(
      string? p_empgrupo_cod,
      string? p_emp_cod,
      string? p_usrnom,
      string p_param)
    {
        try
        {
            var v_reg_param = param.Set().Where(p => p.Param == p_param).Select(p => new { p.Valor, p.Por_empresa_sn, p.Por_usuario_sn, p.Valor_por_defecto }).One();
            var valor_par = v_reg_param.Valor;
            var por_emp = v_reg_param.Por_empresa_sn;
            var por_usr = v_reg_param.Por_usuario_sn;
            var valor_defecto = v_reg_param.Valor_por_defecto;
            string? v_empgrupo_cod = null;
            string? v_emp_cod = null;
            // Both codes must be present to be used; if either is empty, both come from the
            // context, so a company code passed alone is ignored.
            if (!string.IsNullOrEmpty(p_empgrupo_cod) && !string.IsNullOrEmpty(p_emp_cod))
            {
                v_empgrupo_cod = p_empgrupo_cod;
                v_emp_cod = p_emp_cod;
            }
            else
            {
                v_empgrupo_cod = emp_pkg.EMPGRUPO_ACTUAL;
                v_emp_cod = emp_pkg.EMP_ACTUAL;
                // With no current group, the user's record supplies group and company. Any failure
                // there is swallowed, leaving the context values, which DAME_EMPPARAM turns into
                // "*" when empty.
                if (string.IsNullOrEmpty(v_empgrupo_cod))
                {
                    try
                    {
                        var v_usr = usrnom.Set().Where(p => p.Cod == user.Value).Select(p => new { p.Empgrupo_cod, p.Emp_cod }).One();
                        v_empgrupo_cod = v_usr.Empgrupo_cod;
                        v_emp_cod = v_usr.Emp_cod;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            string? valor = null;
            bool parametro_encontrado = false;
            // For example, with por_emp "S" and por_usr "N", this step is skipped. The company row
            // with user "*" is tried next, then the group-wide row. If both are empty, the user
            // step is skipped too, and the default applies only if the global value is empty.
            if (por_emp == "S" && por_usr == "S")
            {
                valor = DAME_EMPPARAM(
                  v_empgrupo_cod,
                  v_emp_cod,
                  string.IsNullOrEmpty(p_usrnom) ? user.Value : p_usrnom,
                  p_param);
                // A value found for this company and user ends the search.
                if (!string.IsNullOrEmpty(valor))
                {
                    parametro_encontrado = true;
                    valor_par = valor;
                }
            }
            if (!parametro_encontrado)
            {
                // When por_emp is not "S", valor is still null here, so the group-wide lookup
                // below runs whatever the flags say.
                if (por_emp == "S")
                {
                    valor =
                      DAME_EMPPARAM(
                        v_empgrupo_cod,
                        v_emp_cod,
                        "*",
                        p_param);
                }
                // The group-wide lookup runs only when the company step gave nothing.
                if (string.IsNullOrEmpty(valor))
                {
                    valor =
                      DAME_EMPPARAM(
                        v_empgrupo_cod,
                        "*",
                        "*",
                        p_param);
                }
                if (!string.IsNullOrEmpty(valor))
                {
                    parametro_encontrado = true;
                    valor_par = valor;
                }
            }
            if (!parametro_encontrado)
            {
                // "G" marks a parameter resolved at group level, using a group row with company
                // and user "*".
                if (por_emp == "G")
                {
                    valor =
                      DAME_EMPPARAM(
                        v_empgrupo_cod,
                        "*",
                        "*",
                        p_param);
                    if (!string.IsNullOrEmpty(valor))
                    {
                        parametro_encontrado = true;
                        valor_par = valor;
                    }
                }
                // A user-only override has "*" for both group and company.
                if (!parametro_encontrado &&
                  por_usr == "S")
                {
                    valor =
                      DAME_EMPPARAM(
                        "*",
                        "*",
                        string.IsNullOrEmpty(p_usrnom) ? user.Value : p_usrnom,
                        p_param);
                    if (!string.IsNullOrEmpty(valor))
                    {
                        parametro_encontrado = true;
                        valor_par = valor;
                    }
                }
            }
            // An empty override never replaces the global value, since every step checks for
            // non-empty before setting valor_par. The default is used only when that global value
            // is itself empty.
            if (!parametro_encontrado && string.IsNullOrEmpty(valor_par))
            {
                valor_par = valor_defecto;
            }
            // The name is compared after upper-casing, so the PATH suffix and the two excluded
            // names match in any case. The path step receives the original arguments, not the
            // resolved group and company.
            if (p_param.ToUpper().EndsWith("PATH")
              && p_param.ToUpper() != "PRAX2K6I_PATH"
              && p_param.ToUpper() != "DALRAZO_WEB_PATH")
            {
                return SUSTITUIR_PATH_SI_WEB(valor_par, p_empgrupo_cod, p_emp_cod, p_usrnom);
            }
            else
            {
                return valor_par;
            }
        }
        catch (NoDataFoundException)
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the path unchanged.
    /// </summary>
    private string SUSTITUIR_PATH_SI_WEB(
      string? p_path_ori,
      string? p_empgrupo_cod,
      string? p_emp_cod,
      string? p_usrnom)
    {
        return p_path_ori;
    }


    public string? DAME_EMPPARAM(
      string? p_empgrupo_cod,
      string? p_emp_cod,
      string p_usrnom_cod,
      string p_param)
    {
        string? v_empgrupo_cod = null;
        string? v_emp_cod = null;
        string? v_usrnom_cod = null;
        try
        {
            v_empgrupo_cod = string.IsNullOrEmpty(p_empgrupo_cod) ? "*" : p_empgrupo_cod;
            v_emp_cod = string.IsNullOrEmpty(p_emp_cod) ? "*" : p_emp_cod;
            v_usrnom_cod = string.IsNullOrEmpty(p_usrnom_cod) ? "*" : p_usrnom_cod;
            return
              empparam.Set().Where(p =>
                  p.Empgrupo_cod == v_empgrupo_cod
                  && p.Emp_cod == v_emp_cod
                  && p.Usrnom_cod == v_usrnom_cod
                  && p.Param == p_param
              ).Select(p => p.Valor).One();
        }
        catch (NoDataFoundException)
        {
            try
            {
                return
                  empparam.Set().Where(p =>
                      p.Empgrupo_cod == v_empgrupo_cod
                      && (p.Emp_cod == "*" || p.Emp_cod == v_emp_cod)
                      && p.Usrnom_cod == v_usrnom_cod
                      && p.Param == p_param
                  ).Select(p => p.Valor).One();
            }
            catch (NoDataFoundException)
            {
                try
                {
                    return
                      empparam.Set().Where(p =>
                          (p.Empgrupo_cod == "*" || p.Empgrupo_cod == v_empgrupo_cod)
                          && (p.Emp_cod == "*" || p.Emp_cod == v_emp_cod)
                          && p.Usrnom_cod == v_usrnom_cod
                          && p.Param == p_param
                      ).Select(p => p.Valor).One();
                }
                catch (NoDataFoundException)
                {
                    return null;
                }
            }
        }
    }
    /// <summary>
    /// When the context group or company is empty, DAME_PARAM_COMPLETO reads the context again and
    /// then falls back to the user's record.
    /// </summary>
    public string? DAME_PARAM(string p_param)
    {
        return DAME_PARAM_COMPLETO(emp_pkg.EMPGRUPO_ACTUAL, emp_pkg.EMP_ACTUAL, user.Value, p_param);
    }
}
