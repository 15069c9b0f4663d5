/*
 * Declares one call that fills customer or supplier defaults from a business partner. The ref
 * arguments carry values both in and out, C# requires every out argument to be set, and the _ggemp
 * arguments are inputs only.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Business partner data for a new customer or supplier.
/// </summary>
public interface IRsocial_pkg
{
    void DAME_DATOS_GGCLIPR(string? p_empgrupo_cod, string? p_emp_master, string p_tip_vc, string p_rsocial_cod, ref string p_rsocial_condi, ref string p_rsocdir_fac_rsocial, string? p_rsocdir_fac_ggemp, ref string? p_rsocdir_env_rsocial, string? p_rsocdir_env_ggemp, ref string p_rsocdir_pag_rsocial, ref string p_rsocdir_cor_rsocial, out string p_nombre, out string p_web, ref string p_monedas_cod_rsocial, string? p_monedas_cod_ggemp, out string p_idiomas_cod);
}
