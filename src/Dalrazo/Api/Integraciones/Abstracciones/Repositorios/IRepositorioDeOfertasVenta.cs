/*
 * Declares read-only access to sales offers as a hierarchy below each offer: revisions, then
 * chapters within a revision, then lines within a chapter. Every call starts from group, company,
 * offer type and offer number, and each level down adds one key: revision number, then chapter,
 * then line number. Each level has an Existe method and a single fetch, and chapters and lines
 * also have a filtered, ordered and paged list. The single fetches return non-nullable records, so
 * the matching Existe call is the declared way to test a key first.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Sales offers ("V" rows of GGOFECAB): revisions, chapters and lines.
/// </summary>
public interface IRepositorioDeOfertasVenta
{
    bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe);

    OfertaVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe);

    /// <summary>
    /// Paging here is a required page number and page size, not the nullable paging of the routing
    /// and manufacturing repositories.
    /// </summary>
    IEnumerable<OfertaVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Has no filter, order or paging arguments, so callers cannot narrow or page the revisions of
    /// an offer.
    /// </summary>
    IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe);

    Revision DameRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision);

    IEnumerable<Capitulo> DameListaCapitulos(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Chapter is the last key here; a line needs both chapter and line number, so the same line
    /// number can appear under different chapters.
    /// </summary>
    Capitulo DameCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo);

    IEnumerable<Linea> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos);

    Linea DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin);

    bool ExisteRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision);

    /// <summary>
    /// The Existe methods mirror the fetch signatures key for key, so any key accepted by
    /// DameCapitulo or DameLinea can be checked first with the same arguments.
    /// </summary>
    bool ExisteCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo);

    bool ExisteLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin);

    /// <summary>
    /// Carries Emp_cod, Usrnom_cre and Usrnom_mod, which Revision lacks; otherwise the two records
    /// list the same fields in the same order.
    /// </summary>
    public record OfertaVenta(string Emp_cod, string Ggofetip_cod, int N_ofe, string Empgrupo_opc, string Tip_vcap_opc, int? Ggclipr_cod, int? Central_cod, string Rsocial_cod, DateTime F_ofe, string Atte, string Su_ref_ofe, string Rsocial_opc, string Rsocdir_dirfac, string Rsocdir_direnv, string Rsoccondi_cod, string Rsocvacnom_cod, string Ggmenvio_cod, string Rsocdomic_cod, string Cif_fob, string Impr_sn, string Portpag_sn, string Gatariftip_cod, decimal I_linext, decimal I_ofeext, string Monedas_cod, decimal I_paridad, string Ggestado_cod, int? Gvfacnivel_cod, string Ggestcampa_cod, string Ggplazotip_cod, string Hist_sn, string Rsocial_condi, DateTime? Ggaval_f_vencim, string Ggaval_cod, string Usrnom_cre, string Usrnom_mod, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, int? Ggclipr_fac, string Ggofetip_rev, int N_ofe_rev, int N_revision, string Rsocial_direnv, string Parifija_sn, int? Ggbloqsit_n_sec, string Ggclipr_bloqueo, string Ggfacagrup_cod, DateTime? F_impr, string Cfivalibro_cod, string Cfivaclase_cod, string Enviado_sn, string Origen_portpag, DateTime? F_caducidad, string Ggestcampa_mkt, string Cfivazon_def);

    /// <summary>
    /// Because the three missing fields shift every later position, converting between OfertaVenta
    /// and Revision has to go by field name, not by position.
    /// </summary>
    public record Revision(string Ggofetip_cod, int N_ofe, string Empgrupo_opc, string Tip_vcap_opc, int? Ggclipr_cod, int? Central_cod, string Rsocial_cod, DateTime F_ofe, string Atte, string Su_ref_ofe, string Rsocial_opc, string Rsocdir_dirfac, string Rsocdir_direnv, string Rsoccondi_cod, string Rsocvacnom_cod, string Ggmenvio_cod, string Rsocdomic_cod, string Cif_fob, string Impr_sn, string Portpag_sn, string Gatariftip_cod, decimal I_linext, decimal I_ofeext, string Monedas_cod, decimal I_paridad, string Ggestado_cod, int? Gvfacnivel_cod, string Ggestcampa_cod, string Ggplazotip_cod, string Hist_sn, string Rsocial_condi, DateTime? Ggaval_f_vencim, string Ggaval_cod, DateTime? F_creacion, DateTime? F_modificacion, int? Gvagente_cod, int? Ggclipr_fac, string Ggofetip_rev, int N_ofe_rev, int N_revision, string Rsocial_direnv, string Parifija_sn, int? Ggbloqsit_n_sec, string Ggclipr_bloqueo, string Ggfacagrup_cod, DateTime? F_impr, string Cfivalibro_cod, string Cfivaclase_cod, string Enviado_sn, string Origen_portpag, DateTime? F_caducidad, string Ggestcampa_mkt, string Cfivazon_def);

    /// <summary>
    /// Orden is the only required number besides N_ofe; the margin and term in days may be null.
    /// </summary>
    public record Capitulo(string Ggofetip_cod, int N_ofe, int Orden, string Detilin_sn, string Descrip, decimal? Pj_margen, int? C_diasplazo, string Opcion);

    /// <summary>
    /// Holds no revision number, so a line record alone does not say which revision it belongs to.
    /// The _pre and _ori groups each hold an offer type, offer number and line number, and all of
    /// their numbers are nullable, so a line need not carry either reference.
    /// </summary>
    public record Linea(string Gatariftip_cod, decimal? I_brutogrp, decimal? I_netogrp, string Cfivazon_cod, string Obser, int? N_lin_dto, string Ggdtotip_cod, string I_cosmedio_fijo_sn, string Cfivatip_cod, string Mostrar_sn, string Origen_lin, string Ggestcampa_cod, decimal? I_portes, decimal? I_financ, decimal? I_dtorecgrl, decimal? Pj_margen, string Origen_precio, decimal? Pj_margen_aut, decimal? I_impu, int? N_opor, string Motivo_acep_dom, string Motivo_rech_dom, string Ggclatip_acep, string Ggclasif_acep, string Ggclasif_rech, string Ggclatip_rech, string Emp_cod, string Ggofetip_cod, int N_ofe, int N_lin, string Descrip, decimal C_uni1, decimal C_uni2, decimal Pr_precio, decimal I_netoext, decimal I_netoemp, decimal I_brutoemp, decimal I_costmedio, string Hist_sn, int? Item, DateTime? F_entrprev, string Ggplazotip_cod, int Ggofecapit_orden, string Cfcta_cod, string Emp_opc, string Empgrupo_opc, string Gaalmnom_cod, string Gaart_cod, decimal? Pr_base, string Impr_sn, decimal? I_comi, decimal? C_serv1, decimal? C_serv2, decimal? C_unipr, string Gaunitip_uni1, string Gaunitip_uni2, string Gaunitip_exped, string Gaunitip_presen, string Gaunitip_pr, string Usrnom_cre, string Usrnom_mod, DateTime? F_cre, DateTime? F_mod, string Tip_vc_pre, string Ggofetip_cod_pre, int? N_ofe_pre, int? N_lin_pre, string Ggofetip_cod_ori, int? N_ofe_ori, int? N_lin_ori);
}
