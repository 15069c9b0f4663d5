/*
 * Declares lookups for business partners keyed only by their code, with no company group, plus
 * each partner's contacts and addresses. The records use spelled-out property names such as Codigo
 * and CodigoPostal, except Direccion, which exposes column-style names. DameContacto and
 * DameDireccion may return null, while Dame returns a non-nullable record, so Existe is the
 * declared test for a partner code.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Business partners, their contacts and their addresses.
/// </summary>
public interface IRepositorioDeRazonesSociales
{
    bool Existe(string p_rsocial_cod);

    RazonSocial Dame(string p_rsocial_cod);

    IEnumerable<RazonSocial> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    Contacto? DameContacto(string p_rsocial_cod, string p_contactip_cod, string p_nombre);

    IEnumerable<Contacto> DameListaContactos(string p_rsocial_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    /// <summary>
    /// Named without "Lista", but it takes the same filter, order and paging arguments as the other
    /// list methods.
    /// </summary>
    IEnumerable<Direccion> DameDirecciones(string p_rsocial_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos);

    Direccion? DameDireccion(string p_rsocial_cod, string p_rsocdir_cod);

    /// <summary>
    /// CodigoRiesgo and ImporteAvalado are the only decimals, and both are nullable, as are the
    /// dates Vigencia and VigenciaAvalado.
    /// </summary>
    public record RazonSocial(string Codigo, string Nombre, string Direccion, string CodigoPostal, string CodigoPais, string CodigoComunidad, string CodigoMunicipio, string NombreMunicipio, string Apartado, string Telefonos, string Telefax, string Web, string CodigoMoneda, string CodigoExpediente, decimal? CodigoRiesgo, string CodigoRazonSocialFija, string CodigoDireccionFija, string Persona, string Empresa, string CodigoAgrupacion, string CodigoEntidad, string RiesgoIlimitado, string CodigoResponsable, string CodigoIdioma, string RegistroMercantil, string CodigoCompetencia, string Historial, DateTime? Vigencia, decimal? ImporteAvalado, DateTime? VigenciaAvalado);

    /// <summary>
    /// Matches the supplier Contacto field for field in position and type, so a positional
    /// conversion needs no reordering.
    /// </summary>
    public record Contacto(string Tipo, string Nombre, string Telefonos, string Telefax, string Correo, string Comentario, string TelefonoMovil);

    /// <summary>
    /// A class rather than a positional record: its "Direccion" parameter cannot name a member of
    /// a type that has the same name, so each property is named after the column it comes from.
    /// </summary>
    public class Direccion(string Codigo, string Nombre, string Direccion, string CodigoPostal, string CodigoPais, string CodigoComunidad, string CodigoMunicipio, string NombreMunicipio, string Apartado, string Telefonos, string Telefax, string CodigoEnvio, string CodigoClasificacion, string Correo, string CodigoMedioEnvio)
    {
        public string Cod { get; } = Codigo;
        /// <summary>
        /// Where a property shares its name with a constructor parameter, the initializer reads the
        /// parameter, so the value is copied once at construction.
        /// </summary>
        public string Nombre { get; } = Nombre;
        public string Dir { get; } = Direccion;
        public string Cod_postal { get; } = CodigoPostal;
        public string Paises_cod { get; } = CodigoPais;
        public string Provi_cod { get; } = CodigoComunidad;
        public string Poblac_cod { get; } = CodigoMunicipio;
        public string Poblac_nom { get; } = NombreMunicipio;
        public string Apartado { get; } = Apartado;
        public string Telefonos { get; } = Telefonos;
        public string Telefax { get; } = Telefax;
        /// <summary>
        /// Ggclatip_cod is filled from CodigoEnvio and Ggclasif_cod from CodigoClasificacion, so
        /// the constructor names do not predict the property names a reader sees.
        /// </summary>
        public string Ggclatip_cod { get; } = CodigoEnvio;
        public string Ggclasif_cod { get; } = CodigoClasificacion;
        public string E_mail { get; } = Correo;
        public string Ggmenvio_cod { get; } = CodigoMedioEnvio;
    }
}
