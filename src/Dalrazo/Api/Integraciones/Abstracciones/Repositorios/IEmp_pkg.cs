namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// The current company group and company, and a company's business partner.
/// </summary>
public interface IEmp_pkg
{
    string EMPGRUPO_ACTUAL { get; set; }

    string EMP_ACTUAL { get; set; }

    string DAME_RSOCIAL_EMPRESA(string p_empgrupo_cod, string p_emp_cod);
}
