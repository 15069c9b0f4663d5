namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Parameter values by company group, company and user.
/// </summary>
public interface IParam_pkg
{
    string? DAME_PARAM_EMP(string? p_empgrupo_cod, string? p_emp_cod, string p_param);

    string? DAME_EMPPARAM(string? p_empgrupo_cod, string? p_emp_cod, string p_usrnom_cod, string p_param);

    string? DAME_PARAM(string p_param);
}
