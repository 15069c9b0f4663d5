namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Print templates by document type and option.
/// </summary>
public interface IRepositorioDeImpresion
{
    string? DamePlantilla(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_modulo, string p_doctip, string p_opcion);
}
