/*
 * Reads company records (the RSOCIAL set), their contacts (RSOCCONTAC) and their addresses
 * (RSOCDIR) from an Entity Framework Core context and maps them into read-only models. Every query
 * uses AsNoTracking, so the returned data is not tracked and editing it saves nothing through this
 * context. Single-record lookups end in SingleOrDefault: they give the default value when no row
 * matches and throw when several rows do. List methods pass a condition, an ordering, a page and a
 * page size to Aplica and return a deferred query. The injected context is the only shared state,
 * so the methods can be called in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Servicios;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

using System;
using System.Collections.Generic;
using System.Linq;

using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeRazonesSociales;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    /// <summary>
    /// The attribute names the interface this class serves under and a scoped lifetime, so one
    /// instance lives per scope next to the scoped context it queries.
    /// </summary>
    [Repositorio(typeof(IRepositorioDeRazonesSociales), ServiceLifetime.Scoped)]
    public class RepositorioDeRazonesSociales : IRepositorioDeRazonesSociales
    {
        /// <summary>
        /// The only state the repository holds, shared by every query below.
        /// </summary>
        private readonly ContextoDeDatos contexto;

        public RepositorioDeRazonesSociales(
            ContextoDeDatos p_contexto,
            IUnidadDeTrabajo p_unidadDeTrabajo
        ) {
            contexto = p_contexto;
        }

        public bool Existe(string p_rsocial_cod)
        {
            // The code "*" is rejected before any database access. Every other value, empty
            // strings included, goes straight to the query.
            if ( p_rsocial_cod == "*" )
            {
                throw new ArgumentException("No es una razón social válida.", nameof(p_rsocial_cod));
            }

            // Any only asks whether a matching row exists, so no entity is built. For an existing
            // code "A1" it returns true, and otherwise false.
            return ( contexto.Set<RSOCIAL>()
                                .AsNoTracking()
                                .Any(p => p.Cod == p_rsocial_cod) );
        }

        /// <summary>
        /// Unlike Existe, this lookup does no check on the code before querying. If no row has the
        /// code, SingleOrDefault returns the default value instead of throwing.
        /// </summary>
        public RazonSocial Dame(string p_rsocial_cod)
        {
            // The projection runs inside the query, so only the columns it names are read. The
            // RazonSocial constructor receives them through named arguments, so their order here
            // does not matter.
            return ( contexto.Set<RSOCIAL>()
                                .AsNoTracking()
                                .Where(p => p.Cod == p_rsocial_cod)
                                .Select(p => new RazonSocial
                                (
                                    Codigo: p.Cod,
                                    Nombre: p.Nombre,
                                    Direccion: p.Dir,
                                    CodigoPostal: p.Cod_postal,
                                    CodigoPais: p.Paises_cod,
                                    CodigoComunidad: p.Provi_cod,
                                    CodigoMunicipio: p.Poblac_cod,
                                    NombreMunicipio: p.Poblac_nom,
                                    Apartado: p.Apartado,
                                    Telefonos: p.Telefonos,
                                    Telefax: p.Telefax,
                                    Web: p.Web,
                                    CodigoMoneda: p.Monedas_cod,
                                    CodigoExpediente: p.Exped_cc,
                                    CodigoRiesgo: p.Riesgo_cc,
                                    CodigoRazonSocialFija: p.Rsocial_opc,
                                    CodigoDireccionFija: p.Rsocdir_cod,
                                    Persona: p.Persona_sn,
                                    Empresa: p.Empresa_sn,
                                    CodigoAgrupacion: p.Empgrupo_master,
                                    CodigoEntidad: p.Emp_master,
                                    RiesgoIlimitado: p.Rgo_ilimitado,
                                    CodigoResponsable: p.Usrnom_resp,
                                    CodigoIdioma: p.Idiomas_cod,
                                    RegistroMercantil: p.Nombre_registro,
                                    CodigoCompetencia: p.Competencia_sn,
                                    Historial: p.Hist_sn,
                                    Vigencia: p.F_vigencia_rgo,
                                    ImporteAvalado: p.I_aval_prov,
                                    VigenciaAvalado: p.F_aval_prov
                                ))
                                .SingleOrDefault()
                    );
        }

        /// <summary>
        /// The base set is narrowed and paged by Aplica before the projection, so the condition and
        /// ordering work on RSOCIAL entity properties, not on RazonSocial fields.
        /// </summary>
        public IEnumerable<RazonSocial> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            IQueryable<RSOCIAL> entidades = contexto.Set<RSOCIAL>()
                                                    .AsNoTracking()
                                                    .Aplica(p_condicion, p_orden, p_pagina, p_elementos);

            // This mapping is identical to the one in Dame. A field added or renamed in one must
            // be changed in the other, or the single and list results will differ. The result is
            // not materialised here: the SQL runs only when the caller enumerates it, so the
            // scoped context must still be alive then.
            return ( entidades.Select(p => new RazonSocial
                                (
                                    Codigo: p.Cod,
                                    Nombre: p.Nombre,
                                    Direccion: p.Dir,
                                    CodigoPostal: p.Cod_postal,
                                    CodigoPais: p.Paises_cod,
                                    CodigoComunidad: p.Provi_cod,
                                    CodigoMunicipio: p.Poblac_cod,
                                    NombreMunicipio: p.Poblac_nom,
                                    Apartado: p.Apartado,
                                    Telefonos: p.Telefonos,
                                    Telefax: p.Telefax,
                                    Web: p.Web,
                                    CodigoMoneda: p.Monedas_cod,
                                    CodigoExpediente: p.Exped_cc,
                                    CodigoRiesgo: p.Riesgo_cc,
                                    CodigoRazonSocialFija: p.Rsocial_opc,
                                    CodigoDireccionFija: p.Rsocdir_cod,
                                    Persona: p.Persona_sn,
                                    Empresa: p.Empresa_sn,
                                    CodigoAgrupacion: p.Empgrupo_master,
                                    CodigoEntidad: p.Emp_master,
                                    RiesgoIlimitado: p.Rgo_ilimitado,
                                    CodigoResponsable: p.Usrnom_resp,
                                    CodigoIdioma: p.Idiomas_cod,
                                    RegistroMercantil: p.Nombre_registro,
                                    CodigoCompetencia: p.Competencia_sn,
                                    Historial: p.Hist_sn,
                                    Vigencia: p.F_vigencia_rgo,
                                    ImporteAvalado: p.I_aval_prov,
                                    VigenciaAvalado: p.F_aval_prov
                                ))
                        );
        }

        /// <summary>
        /// A contact is found by three values together: company code, contact type and name. If two
        /// rows share all three, SingleOrDefault throws instead of picking one.
        /// </summary>
        public Contacto? DameContacto(string p_rsocial_cod, string p_contactip_cod, string p_nombre)
        {
            // The filter compares all three values exactly, so a name that differs only in spacing
            // matches only if the database collation treats it as equal.
            return ( contexto.Set<RSOCCONTAC>()
                                .AsNoTracking()
                                .Where(p => p.Rsocial_cod == p_rsocial_cod
                                            && p.Contactip_cod == p_contactip_cod
                                            && p.Nombre == p_nombre)
                                .Select(p => new Contacto
                                (
                                    Tipo: p.Contactip_cod,
                                    Nombre: p.Nombre,
                                    Telefonos: p.Telefonos,
                                    Telefax: p.Telefax,
                                    Correo: p.E_mail,
                                    Comentario: p.Comentario,
                                    TelefonoMovil: p.Telefmovil
                                ))
                                .SingleOrDefault()
                    );
        }

        /// <summary>
        /// The Where on the company code comes before Aplica. Filtering and paging therefore count
        /// only this company's contacts; page one holds this company's first rows, not the first
        /// rows of the whole table.
        /// </summary>
        public IEnumerable<Contacto> DameListaContactos(string p_rsocial_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            IQueryable<RSOCCONTAC> entidades = contexto.Set<RSOCCONTAC>()
                                                        .AsNoTracking()
                                                        .Where(p => p.Rsocial_cod == p_rsocial_cod)
                                                        .Aplica(p_condicion, p_orden, p_pagina, p_elementos);

            // Tipo is filled from the contact-type code, with the same mapping as DameContacto.
            // Like the other list methods, this returns a deferred query that runs on enumeration.
            return ( entidades.Select(p => new Contacto
                            (
                                Tipo: p.Contactip_cod,
                                Nombre: p.Nombre,
                                Telefonos: p.Telefonos,
                                Telefax: p.Telefax,
                                Correo: p.E_mail,
                                Comentario: p.Comentario,
                                TelefonoMovil: p.Telefmovil
                            ))
                    );
        }

        /// <summary>
        /// Same pattern as DameListaContactos, over the address set: first limit the rows to one
        /// company, then apply the caller's condition, ordering and paging.
        /// </summary>
        public IEnumerable<Direccion> DameDirecciones(string p_rsocial_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            IQueryable<RSOCDIR> entidades = contexto.Set<RSOCDIR>()
                                                        .AsNoTracking()
                                                        .Where(p => p.Rsocial_cod == p_rsocial_cod)
                                                        .Aplica(p_condicion, p_orden, p_pagina, p_elementos);

            // The address mapping is shared in form with DameDireccion, and changes to either
            // should be mirrored. CodigoEnvio, CodigoClasificacion and CodigoMedioEnvio come from
            // three separate columns.
            return ( entidades.Select(p => new Direccion
                            (
                                Codigo: p.Cod,
                                Nombre: p.Nombre,
                                Direccion: p.Dir,
                                CodigoPostal: p.Cod_postal,
                                CodigoPais: p.Paises_cod,
                                CodigoComunidad: p.Provi_cod,
                                CodigoMunicipio: p.Poblac_cod,
                                NombreMunicipio: p.Poblac_nom,
                                Apartado: p.Apartado,
                                Telefonos: p.Telefonos,
                                Telefax: p.Telefax,
                                CodigoEnvio: p.Ggclatip_cod,
                                CodigoClasificacion: p.Ggclasif_cod,
                                Correo: p.E_mail,
                                CodigoMedioEnvio: p.Ggmenvio_cod
                            ))
                    );
        }

        /// <summary>
        /// An address is found by the company code together with its own code, so the same address
        /// code can exist under different companies. More than one match for the pair makes
        /// SingleOrDefault throw.
        /// </summary>
        public Direccion? DameDireccion(string p_rsocial_cod, string p_rsocdir_cod)
        {
            return ( contexto.Set<RSOCDIR>()
                                .AsNoTracking()
                                .Where(p => p.Rsocial_cod == p_rsocial_cod && p.Cod == p_rsocdir_cod)
                                .Select(p => new Direccion
                                (
                                    Codigo: p.Cod,
                                    Nombre: p.Nombre,
                                    Direccion: p.Dir,
                                    CodigoPostal: p.Cod_postal,
                                    CodigoPais: p.Paises_cod,
                                    CodigoComunidad: p.Provi_cod,
                                    CodigoMunicipio: p.Poblac_cod,
                                    NombreMunicipio: p.Poblac_nom,
                                    Apartado: p.Apartado,
                                    Telefonos: p.Telefonos,
                                    Telefax: p.Telefax,
                                    CodigoEnvio: p.Ggclatip_cod,
                                    CodigoClasificacion: p.Ggclasif_cod,
                                    Correo: p.E_mail,
                                    CodigoMedioEnvio: p.Ggmenvio_cod
                                ))
                                .SingleOrDefault()
                    );
        }
    }
}
