/*
 * Declares one operation that inserts a GGCLIPR row and returns a string.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Routines of the database ported to C#: inserting a customer or supplier with the defaults of
/// its company.
/// </summary>
public interface IGlobal
{
    /// <summary>
    /// Only the first seven parameters are required, and the other thirty-four default to null, so
    /// named arguments keep them from shifting by position. Inputs such as p_n_copfactu,
    /// p_monedas_cod and p_idiomas_cod have counterparts among the out parameters of
    /// IGgemp_pkg.DAME_GGCLIPR_DATOS_DEFECTO.
    /// </summary>
    string GGCLIPR_INSERTAR(string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_nombre, string p_rsocial_cod, string p_rsocdir_fac, string p_rsoccondi_def, string p_rsocvacnom_cod = null, string p_rsocdomic_cod = null, string p_rsocdir_env = null, string p_rsocdir_pag = null, string p_rsocdir_cor = null, string p_web = null, decimal? p_riesgocon = null, string p_portes_pd = null, string p_albval_sn = null, string p_detaliva_sn = null, int? p_tipfactalb = null, int? p_gvfacnivel_cod = null, string p_autdoc_opc = null, int? p_n_copfactu = null, int? p_n_copfaccli = null, string p_calidad_sn = null, DateTime? p_f_alta = null, DateTime? p_f_baja = null, string p_ncodprove = null, string p_calificacion = null, string p_ggmenvio_cod = null, string p_ggvehiculo_cod = null, string p_monedas_cod = null, string p_ggestado_cod = null, int? p_central_cod = null, string p_emp_master = null, string p_gatariftip_def = null, string p_idiomas_cod = null, int? p_gvagente_cod = null, int? p_ggclipr_fac = null, string p_gaunitip_pr = null, string p_factutipo_cod = null, string p_cfivalibro_cod = null, string p_ggcliimpu_insertar = null);
}
