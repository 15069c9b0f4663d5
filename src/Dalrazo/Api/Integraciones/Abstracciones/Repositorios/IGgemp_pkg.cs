/*
 * Declares one lookup that returns GGCLIPR default values for a company and a p_tip_vc value.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// A company's settings (GGEMP).
/// </summary>
public interface IGgemp_pkg
{
    /// <summary>
    /// Every result comes back through out parameters, and the int? outputs can be null. Several
    /// outputs share names with GGEMP columns, such as N_COPFACTU.
    /// </summary>
    void DAME_GGCLIPR_DATOS_DEFECTO(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, out int? p_n_copfactu, out int? p_n_copfacli, out string p_gatariftip_cod, out int? p_gvfacnivel_cli, out string p_monedas_cod, out string p_ggmenvio_cod, out string p_ggvehiculo_cli, out string p_ggestado_cod, out string p_rsocdir_env, out string p_rsocdir_fac, out string p_rsocvacnom_prove, out string p_idiomas_cod, out string p_rsoccondi_cod, out string p_cfivatimpu_cod, out string p_cfivalibro_cod, out string p_cfivaclase_cod);
}
