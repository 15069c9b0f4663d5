/*
 * Reads sales delivery notes and their lines from the database without changing them. Every query
 * starts from the context's set for the header or line entity and keeps only rows of the given
 * company group and company whose Tip_vc is "V". Where a note type and number are given, it
 * narrows the rows further by them. Each query ends by projecting the rows through one of two
 * shared mapping expressions into the interface's record types. The listing methods hand
 * filtering, ordering and paging to Aplica before that projection, so those criteria act on entity
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    /// <summary>
    /// The attribute pairs the class with its interface and a scoped lifetime, so one instance and
    /// its context serve one scope.
    /// </summary>
    [Repositorio(typeof(IRepositorioDeAlbaranesVenta), ServiceLifetime.Scoped)]
    public class RepositorioDeAlbaranesVenta : IRepositorioDeAlbaranesVenta
    {
        /// <summary>
        /// All methods share this context, and every query built on it uses AsNoTracking, so
        /// returned data is not attached to the context and no change made to it can be saved
        /// through it.
        /// </summary>
        private readonly ContextoDeDatos contexto;

        public RepositorioDeAlbaranesVenta(ContextoDeDatos p_contexto)
        {
            contexto = p_contexto;
        }

		/// <summary>
		/// Returns whether a sales note with this full key exists; Any lets the database answer
		/// without loading or mapping the row.
		/// </summary>
		public bool Existe(
            String p_empgrupo_cod,
			String p_emp_cod,
			String p_ggalbtip_cod,
			int p_n_albaran
		)
		{
    		return contexto.Set<GGALBCAB>().AsNoTracking().Any(p =>
    			p.Empgrupo_cod == p_empgrupo_cod && 
				p.Emp_cod == p_emp_cod && 
				p.Tip_vc == "V" && 
				p.Ggalbtip_cod == p_ggalbtip_cod && 
				p.N_albaran == p_n_albaran
    		);
        }

		public IRepositorioDeAlbaranesVenta.AlbaranVenta Dame(
			String p_empgrupo_cod,
			String p_emp_cod,
			String p_ggalbtip_cod,
			int p_n_albaran
		)
		{
		    // SingleOrDefault returns null when nothing matches; "V" restricts the key to sales
		    // rows, so a purchase note of the same type and number is not found.
		    return contexto.Set<GGALBCAB>().AsNoTracking().Where(p => 
				p.Empgrupo_cod == p_empgrupo_cod && 
				p.Emp_cod == p_emp_cod && 
				p.Tip_vc == "V" && 
				p.Ggalbtip_cod == p_ggalbtip_cod && 
				p.N_albaran == p_n_albaran
			).Select(DameMapeoAlbaran()).SingleOrDefault();
		}

		/// <summary>
		/// The result is a deferred query, not a loaded list: it runs against the database only
		/// when enumerated, so it has to be consumed while the scoped context is still alive.
		/// </summary>
		public IEnumerable<IRepositorioDeAlbaranesVenta.AlbaranVenta> DameLista(
            String p_empgrupo_cod,
			String p_emp_cod,
			Condicion p_condicion,
			Ordenacion p_orden,
			int p_pagina,
			int p_elementos
		)
		{
		    // The company and sales filter is applied before Aplica, and Aplica runs before
		    // Select, so its condition and ordering refer to GGALBCAB properties and the page and
		    // size are cut from the entity query.
		    return contexto.Set<GGALBCAB>().AsNoTracking().Where(p => 
				p.Empgrupo_cod == p_empgrupo_cod && 
				p.Emp_cod == p_emp_cod && 
				p.Tip_vc == "V"
			).Aplica(
                p_condicion,
				p_orden,
				p_pagina,
				p_elementos
			).Select(DameMapeoAlbaran());
		}

		/// <summary>
		/// Kept as an expression tree rather than a compiled delegate so EF Core can translate it
		/// into the SELECT list and fetch only these columns; Dame and DameLista share it, so both
		/// return the same shape.
		/// </summary>
		private static Expression<Func<GGALBCAB, IRepositorioDeAlbaranesVenta.AlbaranVenta>> DameMapeoAlbaran()
		{
			// Arguments are positional, so their order must match the AlbaranVenta constructor; a
			// new column has to be added at the same position in both places.
			return p_albaran => new IRepositorioDeAlbaranesVenta.AlbaranVenta(
				p_albaran.Ggalbtip_cod,
				p_albaran.N_albaran,
				p_albaran.Empgrupo_opc,
				p_albaran.Emp_opc,
				p_albaran.Tip_vc_opc,
				p_albaran.Ggclipr_cod,
				p_albaran.Central_cod,
				p_albaran.F_albaran,
				p_albaran.Atte,
				p_albaran.Su_ref_alb,
				p_albaran.Rsocial_opc,
				p_albaran.Rsocdirfac_cod,
				p_albaran.Rsocial_condi,
				p_albaran.Rsocdirenv_cod,
				p_albaran.Rsoccondi_cod,
				p_albaran.Rsocdomic_cod,
				p_albaran.Rsocvacnom_cod,
				p_albaran.Cif_fob,
				p_albaran.Val_sn,
				p_albaran.Impr_sn,
				p_albaran.Portpag_sn,
				p_albaran.C_bultos,
				p_albaran.C_peso,
				p_albaran.C_volumen,
				p_albaran.Gatariftip_cod,
				p_albaran.I_linext,
				p_albaran.I_albext,
				p_albaran.Monedas_cod,
				p_albaran.Parifija_sn,
				p_albaran.I_paridad,
				p_albaran.Ggestado_cod,
				p_albaran.Ggvehiculo_cod,
				p_albaran.Ggmenvio_cod,
				p_albaran.Gvfacnivel_cod,
				p_albaran.Cfatolin_cfejerc,
				p_albaran.Cfatolin_cfatodiari,
				p_albaran.Cfatolin_refer,
				p_albaran.Cfatolin_linea,
				p_albaran.Facturas_cfivalibro,
				p_albaran.Facturas_factutipo,
				p_albaran.N_factura,
				p_albaran.Ggestcampa_cod,
				p_albaran.Albgtos_sn,
				p_albaran.N_exped,
				p_albaran.Hist_sn,
				p_albaran.F_creacion,
				p_albaran.F_modificacion,
				p_albaran.Gvagente_cod,
				p_albaran.Ggaval_cod,
				p_albaran.F_valor,
				p_albaran.Ggclipr_fac,
				p_albaran.Ggbloqsit_n_sec,
				p_albaran.Gaalmnom_trasp,
				p_albaran.Rsocial_direnv,
				p_albaran.Ggclipr_bloqueo,
				p_albaran.I_portes,
				p_albaran.I_portes_fijo,
				p_albaran.Ggfacagrup_cod,
				p_albaran.F_impr,
				p_albaran.Rsocial_trans,
				p_albaran.Rsocdir_trans,
				p_albaran.Ggmodtr_cod,
				p_albaran.Cfivalibro_cod,
				p_albaran.Cfivaclase_cod,
				p_albaran.N_in_cmr,
				p_albaran.Parifija_sn_alb,
				p_albaran.I_paridad_alb,
				p_albaran.N_cert,
				p_albaran.Enviado_sn,
				p_albaran.Origen_portpag,
				p_albaran.Ggestcampa_mkt,
				p_albaran.Audsid,
				p_albaran.Tipo_doc,
				p_albaran.Spficint_id_envio,
				p_albaran.Spficint_origen,
				p_albaran.Spficint_tipo_doc,
				p_albaran.Cfivazon_def,
				p_albaran.Consumido_sn
			);
		}


		/// <summary>
		/// Fetches one line of a sales note, or null when no line matches the full key including
		/// the line number.
		/// </summary>
		public IRepositorioDeAlbaranesVenta.LineaAlbaranVenta DameLinea(
            String p_empgrupo_cod,
			String p_emp_cod,
			String p_ggalbtip_cod,
			int p_n_albaran,
			int p_n_lin
		)
		{
		    return contexto.Set<GGALBLIN>().AsNoTracking().Where(p => 
				p.Empgrupo_cod == p_empgrupo_cod && 
				p.Emp_cod == p_emp_cod && 
				p.Tip_vc == "V" && 
				p.Ggalbtip_cod == p_ggalbtip_cod && 
				p.N_albaran == p_n_albaran && 
				p.N_lin == Convert.ToString(p_n_lin)
			).Select(DameMapeoLinea()).SingleOrDefault();
		}

		/// <summary>
		/// Works like DameList but is limited to the lines of one note, and Aplica's condition and
		/// ordering refer to GGALBLIN properties; the result is likewise deferred until enumerated.
		/// </summary>
		public IEnumerable<IRepositorioDeAlbaranesVenta.LineaAlbaranVenta> DameListaLineas(
            String p_empgrupo_cod,
			String p_emp_cod,
			String p_ggalbtip_cod,
			int p_n_albaran,
			Condicion p_condicion,
			Ordenacion p_orden,
			int p_pagina,
			int p_elementos
		)
		{
		    return contexto.Set<GGALBLIN>().AsNoTracking().Where(p => 
				p.Empgrupo_cod == p_empgrupo_cod && 
				p.Emp_cod == p_emp_cod && 
				p.Tip_vc == "V" && 
				p.Ggalbtip_cod == p_ggalbtip_cod && 
				p.N_albaran == p_n_albaran
			).Aplica(
				p_condicion,
				p_orden,
				p_pagina,
				p_elementos
			).Select(DameMapeoLinea());
		}

		/// <summary>
		/// Line counterpart of DameMapeoAlbaran, shared by DameLinea and DameListaLineas, and
		/// translated into SQL the same way.
		/// </summary>
		private static Expression<Func<GGALBLIN, IRepositorioDeAlbaranesVenta.LineaAlbaranVenta>> DameMapeoLinea()
		{
			// The eleven amounts from C_uni1 through I_dtorecgrl are read through .Value before
			// being passed, while the other columns go to the constructor as declared; as with the
			// header mapping, argument order must match LineaAlbaranVenta's constructor.
			return p_linea => new IRepositorioDeAlbaranesVenta.LineaAlbaranVenta(
				p_linea.Ggalbtip_cod,
				p_linea.N_albaran,
				p_linea.N_lin,
				p_linea.Empgrupo_opc,
				p_linea.Emp_opc,
				p_linea.Gaart_cod,
				p_linea.Descrip,
				p_linea.Gaalmnom_cod,
				p_linea.C_uni1.Value,
				p_linea.C_uni2.Value,
				p_linea.Pr_precio.Value,
				p_linea.I_cosmedio.Value,
				p_linea.I_netoext.Value,
				p_linea.I_netoemp.Value,
				p_linea.I_brutoemp.Value,
				p_linea.I_comi.Value,
				p_linea.I_portes.Value,
				p_linea.I_financ.Value,
				p_linea.I_dtorecgrl.Value,
				p_linea.Cfcta_cod,
				p_linea.Cfcctip_cod,
				p_linea.Cfccosto_cod,
				p_linea.Gamovi_n_mov,
				p_linea.Tip_vc_opc,
				p_linea.Ggpedtip_opc,
				p_linea.Ggpedlin_n_ped,
				p_linea.Ggpedlin_n_lin,
				p_linea.Hist_sn,
				p_linea.Obser,
				p_linea.Devol_val_vcm,
				p_linea.Ggaval_cod,
				p_linea.I_gastoexp,
				p_linea.C_unipr,
				p_linea.C_real1,
				p_linea.Gaunitip_uni1,
				p_linea.Gaunitip_uni2,
				p_linea.Gaunitip_exped,
				p_linea.Gaunitip_presen,
				p_linea.Gaunitip_pr,
				p_linea.I_cosmedio_fijo_sn,
				p_linea.N_lin_dto,
				p_linea.Ggdtotip_cod,
				p_linea.Cfivatip_cod,
				p_linea.C_recup1,
				p_linea.C_recup2,
				p_linea.Control_recep_sn,
				p_linea.Mostrar_sn,
				p_linea.Origen_lin,
				p_linea.Ggestcampa_cod,
				p_linea.I_gastogral,
				p_linea.I_gastoaranc,
				p_linea.Gglptip_cod,
				p_linea.N_lp,
				p_linea.N_lin_lp,
				p_linea.Gatariftip_pultcom_act,
				p_linea.Pj_margen,
				p_linea.Origen_precio,
				p_linea.Pj_margen_aut,
				p_linea.I_impu,
				p_linea.Gatariftip_cod,
				p_linea.I_brutogrp,
				p_linea.I_netogrp,
				p_linea.Cfivazon_cod,
				p_linea.I_impu_pmed
			);
		}
	}
}
