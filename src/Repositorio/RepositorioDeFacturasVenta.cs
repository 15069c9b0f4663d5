/*
 * Reads sales invoices and their lines from the Entity Framework Core context, without change
 * tracking. Every query first narrows rows to the given group and company codes and to Tip_vc "V".
 * Single lookups add the full key and end in SingleOrDefault, while list methods hand the extra
 * condition, ordering, page and page size to Aplica. Rows are turned into the interface's
 * FacturaVenta and LineaFacturaVenta types by two shared expression mappings, so the projection
 * runs inside the query.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;


namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// The attribute pairs the class with its interface and a scoped lifetime, so it lives as long as
/// the ContextoDeDatos it is given.
/// </summary>
[ Repositorio( typeof(IRepositorioDeFacturasVenta), ServiceLifetime.Scoped ) ]
public class RepositorioDeFacturasVenta : IRepositorioDeFacturasVenta
{
  /// <summary>
  /// Held for the life of the instance and shared by every query below; results are never attached
  /// to it, because each query uses AsNoTracking.
  /// </summary>
  private readonly ContextoDeDatos contexto;

  public RepositorioDeFacturasVenta( ContextoDeDatos p_contexto ) => contexto = p_contexto;



  /// <summary>
  /// Checks the same key as Dame, but with Any, so the database answers yes or no without reading
  /// any invoice columns.
  /// </summary>
  public bool Existe( string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura ) =>
      contexto.Set<FACTURAS>().AsNoTracking().Any( p => p.Emp_empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == "V" && p.Factutipo_cod == p_factutipo_cod && p.N_factura == p_n_factura );


  /// <summary>
  /// Returns null when no row matches the key; SingleOrDefault throws if more than one row matches.
  /// </summary>
  public IRepositorioDeFacturasVenta.FacturaVenta? Dame( string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura ) =>
    contexto.Set<FACTURAS>().AsNoTracking().Where( p => p.Emp_empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == "V" && p.Factutipo_cod == p_factutipo_cod && p.N_factura == p_n_factura ).Select( DameMapeoFactura() ).SingleOrDefault();


  /// <summary>
  /// Nothing runs here: the returned sequence is a deferred query that reaches the database only
  /// when it is enumerated. It must therefore be read while the context is still in use.
  /// </summary>
  public IEnumerable<IRepositorioDeFacturasVenta.FacturaVenta> DameLista( string? p_empgrupo_cod, string? p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos ) =>
    contexto.Set<FACTURAS>().AsNoTracking().Where( p => p.Emp_empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == "V" ).Aplica( p_condicion, p_orden, p_pagina, p_elementos ).Select( DameMapeoFactura() );



    /// <summary>
    /// Built as an expression tree rather than a compiled delegate, so Select can turn the
    /// constructor call into a list of selected columns. Argument order must match the FacturaVenta
    /// constructor position by position, because adjacent fields of the same type would be swapped
    /// silently.
    /// </summary>
    private static Expression<Func<FACTURAS, IRepositorioDeFacturasVenta.FacturaVenta>> DameMapeoFactura() =>
      p_factura => new( p_factura.Factutipo_cod,
                        p_factura.N_factura,
                        p_factura.N_fachasta,
                        p_factura.F_factura,
                        p_factura.Cfivaclase_cod,
                        p_factura.I_monemp,
                        p_factura.Monedas_cod,
                        p_factura.I_monext,
                        p_factura.S_factura,
                        p_factura.Cfejerc_cod,
                        p_factura.Cfatodiari_cod,
                        p_factura.Cfatocab_refer,
                        p_factura.Cfatolin_linea,
              p_factura.Cfcta_cod,
              p_factura.Rsocial_cod,
              p_factura.Fpago_cod,
              p_factura.Ggclipr_cod,
              p_factura.Ggclipr_cen,
              p_factura.Gvagente_cod,
              p_factura.I_pdtmonemp,
              p_factura.I_pdtmonext,
              p_factura.Impreso_sn,
              p_factura.Histor_sn,
              p_factura.Rsoccondi_cod,
              p_factura.Obser,
              p_factura.Rsocdir_fac,
              p_factura.Ggestcampa_cod,
              p_factura.Ggfacagrup_cod,
              p_factura.Contabilizada,
              p_factura.I_pdtmongrp,
              p_factura.I_mongrp,
              p_factura.F_aut_conta,
              p_factura.F_sii,
              (int?)p_factura.Ejercicio_sii,
              p_factura.Periodo_sii );


  /// <summary>
  /// The line number is compared as text, so Convert.ToString turns an input of 3 into "3" before
  /// the comparison. The key also includes the delivery note type and number, so the same line
  /// number may appear under different delivery notes of one invoice.
  /// </summary>
  public IRepositorioDeFacturasVenta.LineaFacturaVenta? DameLinea( string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura, string? p_ggalbtip_cod, int p_n_albaran, int p_n_lin ) =>
    contexto.Set<FACTULIN>().AsNoTracking().Where( p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == "V" && p.Facturas_factutipo == p_factutipo_cod && p.N_factura == p_n_factura && p.Ggalbtip_cod == p_ggalbtip_cod && p.N_albaran == p_n_albaran && p.N_lin == Convert.ToString(p_n_lin) ).Select( DameMapeoLinea() ).SingleOrDefault();


  /// <summary>
  /// Deferred like DameLista; it is limited to the lines of one invoice before the caller's
  /// condition and paging are applied.
  /// </summary>
  public IEnumerable<IRepositorioDeFacturasVenta.LineaFacturaVenta> DameListaLineas( string? p_empgrupo_cod, string? p_emp_cod, string? p_factutipo_cod, int p_n_factura, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos ) =>
    contexto.Set<FACTULIN>().AsNoTracking().Where( p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == "V" && p.Facturas_factutipo == p_factutipo_cod && p.N_factura == p_n_factura ).Aplica( p_condicion, p_orden, p_pagina, p_elementos ).Select( DameMapeoLinea() );


    /// <summary>
    /// Same positional rule as DameMapeoFactura. N_lin_ped is cast to int? to fit the record's
    /// nullable parameter.
    /// </summary>
    private static Expression<Func<FACTULIN, IRepositorioDeFacturasVenta.LineaFacturaVenta>> DameMapeoLinea() =>
      p_linea => new( p_linea.Ggalbtip_cod,
                      p_linea.N_albaran,
                      p_linea.N_lin,
                      p_linea.Ggclipr_cod,
                      p_linea.Ggclipr_fac,
                      p_linea.Rsocial_condi,
                      p_linea.Rsocial_direnv,
                      p_linea.Rsocdirenv_cod,
                      p_linea.Cif_fob,
                      p_linea.F_albaran,
                      p_linea.I_linext,
                      p_linea.I_albext,
                      p_linea.Monedas_cod,
                      p_linea.I_paridad,
                      p_linea.Parifija_sn,
                      p_linea.Facturas_cfivalibro,
                      p_linea.Facturas_factutipo,
                      p_linea.N_factura,
                      p_linea.Hist_sn,
                      p_linea.Gaart_cod,
                      p_linea.Gaalmnom_cod,
                      p_linea.Descrip,
                      p_linea.C_uni1,
                      p_linea.Gaunitip_uni1,
                      p_linea.C_uni2,
                      p_linea.Gaunitip_uni2,
                      p_linea.C_unipr,
                      p_linea.Gaunitip_pr,
                      p_linea.Pr_precio,
                      p_linea.I_brutoemp,
                      p_linea.I_netoext,
                      p_linea.I_netoemp,
                      p_linea.I_cosmedio,
                      p_linea.I_cosmedio_fijo_sn,
                      p_linea.Devol_val_vcm,
                      p_linea.I_comi,
                      p_linea.I_portes,
                      p_linea.I_financ,
                      p_linea.I_dtorecgrl,
                      p_linea.Ggestcampa_cod,
                      p_linea.Ggpedtip_cod,
                      p_linea.N_pedido,
                      (int?)p_linea.N_lin_ped );
}
