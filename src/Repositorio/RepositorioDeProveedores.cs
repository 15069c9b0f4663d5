/*
 * Reads supplier records and their related data through an Entity Framework Core context: an
 * existence check, a single supplier, a paged supplier list, classifications and contacts. Every
 * query filters on the group code and on Tip_vc "C", and reads with AsNoTracking, so changes to
 * the returned objects are never saved through this context. Methods that take a supplier code
 * reject zero with an ArgumentException before querying. The list methods pass the filter,
 * ordering and paging arguments to Aplica and return the query without running it. The injected
 * context is the only state the methods share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Servicios;
using Dalrazo.CasosDeUso.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{

    /// <summary>
    /// The attribute pairs the class with IRepositorioDeProveedores and a scoped lifetime, so the
    /// class and the context it holds share one scope.
    /// </summary>
    [Repositorio (typeof (IRepositorioDeProveedores), ServiceLifetime.Scoped)]
    public class RepositorioDeProveedores : IRepositorioDeProveedores
    {
        /// <summary>
        /// Every method reads from this context. The list methods' results are still bound to it
        /// when they are enumerated.
        /// </summary>
        private readonly ContextoDeDatos contexto;
        /// <summary>
        /// Only the context is kept. The work-unit argument is accepted but not stored.
        /// </summary>
        public RepositorioDeProveedores (ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo)
        {
            this.contexto = p_contexto;
        }
        public bool Existe (string p_empgrupo_cod, int p_ggclipr_cod)
        {
            // A zero code is rejected before the database is queried. Any other value, including a
            // negative one, reaches the query, which only sees rows with Tip_vc "C".
            if (p_ggclipr_cod == 0) { throw new ArgumentException ("No es un proveedor válido", nameof (p_ggclipr_cod)); }
            // Any only checks whether a matching row exists, so duplicate rows still give true.
            return this.contexto.Set<GGCLIPR> ()
                .AsNoTracking ().Any (p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_ggclipr_cod && p.Tip_vc == "C");
        }
        /// <summary>
        /// Returns the supplier mapped into the Proveedor record, or null when group, code and
        /// Tip_vc find no row.
        /// </summary>
        public IRepositorioDeProveedores.Proveedor Dame (string p_empgrupo_cod, int p_cod)
        {
            if (p_cod == 0) { throw new ArgumentException ("No es un proveedor válido", nameof (p_cod)); }
            // The query carries Tip_vc == "C", as Existe does. SingleOrDefault returns null when
            // nothing matches and throws when more than one row matches.
            return this.contexto.Set<GGCLIPR> ()
                .AsNoTracking ().Where (p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_cod && p.Tip_vc == "C")
                .Select (p => new IRepositorioDeProveedores.Proveedor (
                    p.Cod
                    , p.Nombre
                    , p.Rsocial_cod
                    , p.Rsocial_opc
                    , p.Rsocdir_fac
                    , p.Rsocial_condi
                    , p.Rsoccondi_def
                    , p.Rsocvacnom_cod
                    , p.Rsocdomic_cod
                    , p.Rsocdir_env
                    , p.Rsocdir_pag
                    , p.Web
                    , p.Riesgocon
                    , p.Portes_pd
                    , p.Albval_sn
                    , p.Detaliva_sn
                    , Convert.ToInt32 (p.Tipfactalb.Value)
                    , p.Gvfacnivel_cod
                    , p.Autdoc_opc
                    , (int?) p.N_copfactu
                    , (int?) p.N_copfaccli
                    , p.Calidad_sn
                    , p.F_alta
                    , p.F_baja
                    , p.Ncodprove
                    , p.Calificacion
                    , p.F_ult_ope
                    , p.Ggmenvio_cod
                    , p.Ggvehiculo_cod
                    , p.Empgrupo_opc
                    , p.Monedas_cod
                    , p.Ggestado_cod
                    , p.Central_tip_vc
                    , p.Central_cod
                    , p.Emp_master
                    , p.Gatariftip_def
                    , p.Idiomas_cod
                    , p.Usrnom_cre
                    , p.Usrnom_mod
                    , p.F_creacion
                    , p.F_modificacion
                    , p.Gvagente_cod
                    , p.Usrnom_mod_rgo
                    , p.Ggclipr_fac
                    , p.Gaunitip_pr
                    , p.Factutipo_cod
                    , p.Cfivalibro_cod
                    , p.Ggalbtip_cod
                    , p.Tr_viaopc
                    , p.Ggfacagrup_cod
                    , p.Rsocdir_cor
                    , p.Rgo_ilimitado
                    , p.Subcontrata_sn
                    , p.Empgrupo_vta
                    , p.Emp_vta
                    , p.Tip_vc_vta
                    , p.Ggpedtip_vta
                    , p.Gpoftip_vta
                    , p.Tip_vc_ggclatip_vta
                    , p.Ggclatip_vta
                    ,p.Modo_firma_fact
                    ,p.Tipo_aplic_impu
                    ,p.Disponibilidad_gne
                    ,p.Gvagente_del)).SingleOrDefault ();
        }
        /// <summary>
        /// Has no code argument, so it has no zero check. An empty group code simply matches the
        /// rows whose Empgrupo_cod equals it.
        /// </summary>
        public IEnumerable<IRepositorioDeProveedores.Proveedor> DameLista (string p_empgrupo_cod, Condicion p_condicion,
            Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // Aplica runs before Select, so the condition and ordering address GGCLIPR entity
            // properties, not Proveedor members. Paging acts on the filtered set. Because the
            // query is returned unexecuted, each enumeration by the caller runs it again against
            // the database.
            return this.contexto.Set<GGCLIPR> ()
                .AsNoTracking ().Where (p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "C")
                .Aplica (p_condicion, p_orden, p_pagina, p_elementos)
                .Select (p => new IRepositorioDeProveedores.Proveedor (
                    p.Cod
                    , p.Nombre
                    , p.Rsocial_cod
                    , p.Rsocial_opc
                    , p.Rsocdir_fac
                    , p.Rsocial_condi
                    , p.Rsoccondi_def
                    , p.Rsocvacnom_cod
                    , p.Rsocdomic_cod
                    , p.Rsocdir_env
                    , p.Rsocdir_pag
                    , p.Web
                    , p.Riesgocon
                    , p.Portes_pd
                    , p.Albval_sn
                    , p.Detaliva_sn
                    , Convert.ToInt32 (p.Tipfactalb.Value)
                    , p.Gvfacnivel_cod
                    , p.Autdoc_opc
                    , (int?) p.N_copfactu
                    , (int?) p.N_copfaccli
                    , p.Calidad_sn
                    , p.F_alta
                    , p.F_baja
                    , p.Ncodprove
                    , p.Calificacion
                    , p.F_ult_ope
                    , p.Ggmenvio_cod
                    , p.Ggvehiculo_cod
                    , p.Empgrupo_opc
                    , p.Monedas_cod
                    , p.Ggestado_cod
                    , p.Central_tip_vc
                    , p.Central_cod
                    , p.Emp_master
                    , p.Gatariftip_def
                    , p.Idiomas_cod
                    , p.Usrnom_cre
                    , p.Usrnom_mod
                    , p.F_creacion
                    , p.F_modificacion
                    , p.Gvagente_cod
                    , p.Usrnom_mod_rgo
                    , p.Ggclipr_fac
                    , p.Gaunitip_pr
                    , p.Factutipo_cod
                    , p.Cfivalibro_cod
                    , p.Ggalbtip_cod
                    , p.Tr_viaopc
                    , p.Ggfacagrup_cod
                    , p.Rsocdir_cor
                    , p.Rgo_ilimitado
                    , p.Subcontrata_sn
                    , p.Empgrupo_vta
                    , p.Emp_vta
                    , p.Tip_vc_vta
                    , p.Ggpedtip_vta
                    , p.Gpoftip_vta
                    , p.Tip_vc_ggclatip_vta
                    , p.Ggclatip_vta
                    ,p.Modo_firma_fact
                    ,p.Tipo_aplic_impu
                    ,p.Disponibilidad_gne
                    ,p.Gvagente_del
                ));
        }
        /// <summary>
        /// Lists the classifications of one supplier. Rows whose classification type has
        /// Obliclipr_sn equal to "N" are excluded.
        /// </summary>
        public IEnumerable<IRepositorioDeProveedores.Clasificacion> DameListaClasificaciones (string p_empgrupo_cod, int p_ggclipr_cod,
            Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // The zero check runs when the method is called, before the deferred query is built.
            if (p_ggclipr_cod == 0) { throw new ArgumentException ("No es un proveedor válido", nameof (p_ggclipr_cod)); }
            // The rows are projected into an anonymous shape before Aplica, so a condition or
            // order names Clatip_cod, Cod, Descrip, F_baja or Obser. For example, an order on
            // Descrip sorts by the computed text. When the type's Codlibre_sn is "S", that text is
            // the row's own Valor. Otherwise it is the linked GGCLASIF description. F_baja and
            // Obser always come from GGCLASIF.
            return this.contexto.Set<GGCLICLASI> ()
                .AsNoTracking ()
                .Where (p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "C" && p.Cod == p_ggclipr_cod && p.GGCLATIP.Obliclipr_sn != "N")
                .Select (p =>
                    new
                    {
                        Clatip_cod = p.Ggclatip_cod,
                            Cod = p.Ggclasif_cod,
                            Descrip = p.GGCLATIP.Codlibre_sn == "S"?p.Valor: p.GGCLASIF.Descrip,
                            p.GGCLASIF.F_baja,
                            p.GGCLASIF.Obser
                    })
                .Aplica (p_condicion, p_orden, p_pagina, p_elementos)
                .Select (p => new IRepositorioDeProveedores.Clasificacion (
                    p.Clatip_cod, p.Cod, p.Descrip, p.F_baja, p.Obser)
                );
        }
        /// <summary>
        /// Looks up one contact by supplier, contact type and name. It returns null when there is
        /// no match and throws if more than one link row matches.
        /// </summary>
        public IRepositorioDeProveedores.Contacto DameContacto (string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
        {
            // A zero supplier code fails here without touching the database.
            if (p_ggclipr_cod == 0) { throw new ArgumentException ("No es un proveedor válido", nameof (p_ggclipr_cod)); }
            // The query filters the GGCLICONTDEF link rows, then moves through RSOCCONTAC to the
            // contact. The returned fields come from that contact, not from the link row.
            return this.contexto.Set<GGCLICONTDEF> ()
                .AsNoTracking ().Where (p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "C" && p.Ggclipr_cod ==p_ggclipr_cod && p.Contactip_cod == p_contactip_cod && p.Nombre == p_nombre)
                .Select (p => p.RSOCCONTAC)
                .Select (p => new IRepositorioDeProveedores.Contacto (
                    p.Contactip_cod, p.Nombre, p.Telefonos, p.Telefax, p.E_mail, p.Comentario, p.Telefmovil)).SingleOrDefault();
        }
        /// <summary>
        /// Returns the contacts linked to one supplier as a deferred, paged query.
        /// </summary>
        public IEnumerable<IRepositorioDeProveedores.Contacto> DameListaContactos (string p_empgrupo_cod, int p_ggclipr_cod,
            Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            // Like the other code checks, only zero is rejected. A negative code is queried
            // normally.
            if (p_ggclipr_cod == 0) { throw new ArgumentException ("No es un proveedor válido", nameof (p_ggclipr_cod)); }
            // Aplica receives RSOCCONTAC entities after the navigation, so conditions and ordering
            // refer to contact properties such as Nombre or E_mail, not to link-row fields. The
            // final Select copies seven of those properties into the Contacto record.
            return this.contexto.Set<GGCLICONTDEF> ()
                .AsNoTracking ().Where (p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "C" && p.Ggclipr_cod == p_ggclipr_cod)
                .Select (p => p.RSOCCONTAC)
                .Aplica (p_condicion, p_orden, p_pagina, p_elementos)
                .Select (p => new IRepositorioDeProveedores.Contacto (
                    p.Contactip_cod, p.Nombre, p.Telefonos, p.Telefax, p.E_mail, p.Comentario, p.Telefmovil));
        }
    }
}
