namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Company group data.
/// </summary>
public interface IEmpgrupo_pkg
{
    string DAME_MONEDA(string p_empgrupo_cod);
}
