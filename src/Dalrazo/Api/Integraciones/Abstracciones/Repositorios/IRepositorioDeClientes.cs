/*
 * Declares customer lookups by company group and numeric code, paged lists of a customer's
 * classifications, addresses and contacts, and customer creation. The records are nested here, so
 * this Clasificacion is a different type from IRepositorioDeClasificaciones.Clasificacion despite
 * the shared name.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Customers ("V" rows of GGCLIPR), their classifications, addresses and contacts, and the
/// creation of a customer.
/// </summary>
public interface IRepositorioDeClientes
{
    bool Existe(string p_empgrupo_cod, int p_ggclipr_cod);

    Cliente? Dame(string p_empgrupo_cod, int p_cod);

    IEnumerable<Cliente> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    IEnumerable<Direccion> DameListaDirecciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// A contact is picked by contact type and name, the first two fields of Contacto.
    /// </summary>
    Contacto? DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre);

    IEnumerable<Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// After the group code, takes every Cliente field except Cod, in the record's order, so the
    /// code of the new customer is only known from the returned Cliente.
    /// </summary>
    Cliente? CreaCliente(string p_empgrupo_cod, string p_nombre, string p_rsocial_cod, string p_rsocdir_fac, string p_rsocial_condi, string p_rsoccondi_def, string p_rsocdir_env, string p_rsocdir_pag, string p_web, decimal? p_riesgocon, DateTime? p_f_alta, DateTime? p_f_baja, DateTime? p_f_ult_ope, string? p_ggmenvio_cod, string? p_ggestado_cod, int? p_gvagente_cod, string? p_rsocdir_cor);

    public record Cliente(int Cod, string? Nombre, string? Rsocial_cod, string? Rsocdir_fac, string? Rsocial_condi, string? Rsoccondi_def, string? Rsocdir_env, string? Rsocdir_pag, string? Web, decimal? Riesgocon, DateTime? F_alta, DateTime? F_baja, DateTime? F_ult_ope, string? Ggmenvio_cod, string? Ggestado_cod, int? Gvagente_cod, string? Rsocdir_cor);

    /// <summary>
    /// Pairs a classification type with the customer's value for it and that value's details; Cod
    /// is nullable.
    /// </summary>
    public record Clasificacion(string Clatip_cod, string? Cod, string? Descrip, DateTime? F_baja, string? Obser);

    public record Direccion(string Cod, string Nombre, string Dir, string Cod_postal, string Paises_cod, string Provi_cod, string Poblac_cod, string Poblac_nom, string Apartado, string Telefonos, string Telefax, string Ggclatip_cod, string Ggclasif_cod, string E_mail, string Ggmenvio_cod);

    public record Contacto(string Contactip_cod, string Nombre, string Telefonos, string Telefax, string E_mail, string Comentario, string Telefmovil);
}
