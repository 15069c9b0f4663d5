/*
 * Declares lookups for the suppliers of a company group, keyed by group and a numeric supplier
 * code, plus each supplier's classifications and contacts. A contact is picked by its type code
 * and name together, so two contacts of the same type are told apart only by name. Lists take a
 * Condicion, an Ordenacion and a required page number and size.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Suppliers ("C" rows of GGCLIPR), their classifications and contacts.
/// </summary>
public interface IRepositorioDeProveedores
{
    bool Existe(string p_empgrupo_cod, int p_ggclipr_cod);

    /// <summary>
    /// The supplier number arrives as p_cod here and as p_ggclipr_cod in the other methods; it
    /// matches Proveedor.Cod.
    /// </summary>
    Proveedor Dame(string p_empgrupo_cod, int p_cod);

    IEnumerable<Proveedor> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Returns a non-nullable Contacto, unlike the nullable DameContacto of the business-partner
    /// repository.
    /// </summary>
    Contacto DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);

    IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Almost every reference field is declared nullable. The required ones are Cod, Tipfactalb,
    /// Ggclipr_fac and Gvfacnivel_cod, and the last is a byte.
    /// </summary>
    public record Proveedor(int Cod, string? Nombre, string? Rsocial_cod, string? Rsocial_opc, string? Rsocdir_fac, string? Rsocial_condi, string? Rsoccondi_def, string? Rsocvacnom_cod, string? Rsocdomic_cod, string? Rsocdir_env, string? Rsocdir_pag, string? Web, decimal? Riesgocon, string? Portes_pd, string? Albval_sn, string? Detaliva_sn, int Tipfactalb, byte Gvfacnivel_cod, string? Autdoc_opc, int? N_copfactu, int? N_copfaccli, string? Calidad_sn, DateTime? F_alta, DateTime? F_baja, string? Ncodprove, string? Calificacion, DateTime? F_ult_ope, string? Ggmenvio_cod, string? Ggvehiculo_cod, string? Empgrupo_opc, string? Monedas_cod, string? Ggestado_cod, string? Central_tip_vc, int? Central_cod, string? Emp_master, string? Gatariftip_def, string? Idiomas_cod, string? Usrnom_cre, string? Usrnom_mod, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, string? Usrnom_mod_rgo, int Ggclipr_fac, string? Gaunitip_pr, string? Factutipo_cod, string? Cfivalibro_cod, string? Ggalbtip_cod, string? Tr_viaopc, string? Ggfacagrup_cod, string? Rsocdir_cor, string? Rgo_ilimitado, string? Subcontrata_sn, string? Empgrupo_vta, string? Emp_vta, string? Tip_vc_vta, string? Ggpedtip_vta, string? Gpoftip_vta, string? Tip_vc_ggclatip_vta, string? Ggclatip_vta, string? Modo_firma_fact, string? Tipo_aplic_impu, string? Disponibilidad_gne, int? Gvagente_del);

    /// <summary>
    /// Clatip_cod is the only value that cannot be null.
    /// </summary>
    public record Clasificacion(string Clatip_cod, string? Cod, string? Descrip, DateTime? F_baja, string? Obser);

    public record Contacto(string Contactip_cod, string Nombre, string Telefonos, string Telefax, string E_mail, string Comentario, string Telefmovil);
}
