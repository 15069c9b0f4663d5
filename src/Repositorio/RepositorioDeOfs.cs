/*
 * Reads manufacturing-order data from an Entity Framework Core context: order types from GPOFTIP,
 * orders from GPOF and their phases from GPFASES. Every query filters on the group code and the
 * company code. The single-row lookups first reject a "*" code or a zero number with
 * ArgumentException. They then run a no-tracking query, project the row into a record nested in
 * IRepositorioDeOfs, and return null when nothing matches. The list methods narrow by key, hand
 * the query to Aplica with condition, ordering, page and size, then project. The methods share
 * only the injected context and need no particular call order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Filtros;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// The attribute pairs the class with IRepositorioDeOfs and a scoped lifetime, matching the
/// per-scope lifetime of the injected context.
/// </summary>
[Repositorio(typeof(IRepositorioDeOfs), ServiceLifetime.Scoped)]
public class RepositorioDeOfs: IRepositorioDeOfs
{
   /// <summary>
   /// This is the only state. Every method reads through it, and no method writes or calls
   /// SaveChanges.
   /// </summary>
   private readonly ContextoDeDatos contexto;

   public RepositorioDeOfs(ContextoDeDatos contexto)
   {
      this.contexto = contexto;
   }

   /// <summary>
   /// Returns one order type for the full key, or null when none matches. SingleOrDefault throws
   /// InvalidOperationException if two GPOFTIP rows share the same group, company and code.
   /// </summary>
   public IRepositorioDeOfs.TipoOf? DameTipoOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod)
   {
      // The checks run before any query. For example, ("G1", "E1", "*") throws on the third check,
      // so "*" can never reach the database as a literal code.
      if (p_empgrupo_cod == "*")
      {
         throw new ArgumentException("No es un grupo de empresas válido", "p_empgrupo_cod");
      }
      
      if (p_emp_cod == "*")
      {
         throw new ArgumentException("No es una empresa válida", "p_emp_cod");
      }

      if (p_gpoftip_cod == "*")
      {
         throw new ArgumentException("No es un tipo de orden de fabricación válido", "p_gpoftip_cod");
      }

      // AsNoTracking keeps the row out of the change tracker. That suits a read whose result is
      // immediately copied into a TipoOf record.
      return
         contexto.Set<GPOFTIP>().AsNoTracking()
         .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                  && p.Emp_cod == p_emp_cod
                  && p.Cod == p_gpoftip_cod)
         .Select(p => new IRepositorioDeOfs.TipoOf(
                           p.Cod,
                           p.Descrip))
         .SingleOrDefault();
   }
   /// <summary>
   /// No "*" checks are made here. The codes go straight into the equality filter.
   /// </summary>
   public IEnumerable<IRepositorioDeOfs.TipoOf> DameListaTiposOf(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
   {
      // Aplica runs on the entity query before Select, so its condition and ordering address
      // GPOFTIP fields rather than the TipoOf record. Nothing executes here: the query runs when
      // the caller enumerates it, which must happen while the scoped context is alive.
      return
      contexto.Set<GPOFTIP>()
         .AsNoTracking()
         .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod)
         .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
         .Select(p => new IRepositorioDeOfs.TipoOf(
               p.Cod,
               p.Descrip));
   }
   /// <summary>
   /// Answers whether an order exists without loading it. Any translates to an existence test, so
   /// no row data is materialised.
   /// </summary>
   public bool ExisteOf(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
   {
      if (p_empgrupo_cod == "*")
      {
         throw new ArgumentException("No es un grupo de empresas válido.", "p_empgrupo_cod");
      }

      if (p_emp_cod == "*")
      {
         throw new ArgumentException("No es una empresa válida.", "p_emp_cod");
      }

      if (p_gpoftip_cod == "*")
      {
         throw new ArgumentException("No es un tipo de orden de fabricación válido.", "p_gpoftip_cod");
      }

      // Only zero is rejected. Any other value, negatives included, goes into the query unchanged.
      if (p_n_orden == 0)
      {
         throw new ArgumentException("No es un número de orden de fabricación válido.", "p_n_orden");
      }

      return
      contexto.Set<GPOF>()
      .AsNoTracking()
      .Any(p => p.Empgrupo_cod == p_empgrupo_cod
               && p.Emp_cod == p_emp_cod
               && p.Gpoftip_cod == p_gpoftip_cod
               && p.N_orden == p_n_orden);
   }

   /// <summary>
   /// This uses the same four-part key as ExisteOf, but returns the order's fields instead of a
   /// flag, or null when nothing matches.
   /// </summary>
   public IRepositorioDeOfs.OrdenFabricacion? DameOrdenFabricacion(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
   {
      if (p_empgrupo_cod == "*")
      {
         throw new ArgumentException("No es un grupo de empresas válido", "p_empgrupo_cod");
      }

      if (p_emp_cod == "*")
      {
         throw new ArgumentException("No es una empresa válida", "p_emp_cod");
      }

      if (p_gpoftip_cod == "*")
      {
         throw new ArgumentException("No es un tipo de orden de fabricación válido", "p_gpoftip_cod");
      }

      if (p_n_orden == 0)
      {
         throw new ArgumentException("No es un número de orden válido", "p_n_orden");
      }

      // The constructor arguments to OrdenFabricacion are positional. Their order must match the
      // record's parameter order, or values land in the wrong members with only a type check to
      // catch it.
      return
         contexto.Set<GPOF>()
         .AsNoTracking()
         .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                  && p.Emp_cod == p_emp_cod
                  && p.Gpoftip_cod == p_gpoftip_cod
                  && p.N_orden == p_n_orden)
         .Select(p => new IRepositorioDeOfs.OrdenFabricacion(

                           p.Gpoftip_cod,
                           p.N_orden,
                           p.Hist_sn,
                           p.Descrip,
                           p.C_afabric,
                           p.Gaart_cod,
                           p.Ggestado_cod,
                           p.Ggclipr_cod,
                           p.F_topefin
                        ))
         .SingleOrDefault();
   }

   /// <summary>
   /// Lists orders for one group and company across all order types. Paging and filtering are left
   /// to Aplica.
   /// </summary>
   public IEnumerable<IRepositorioDeOfs.OrdenFabricacion> DameListaOrdenesFabricacion(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
   {
      return
      contexto.Set<GPOF>()
         .AsNoTracking()
         .Where(p => p.Empgrupo_cod == p_empgrupo_cod
                  && p.Emp_cod == p_emp_cod)
         .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
         .Select(p => new IRepositorioDeOfs.OrdenFabricacion(
                        p.Gpoftip_cod,
                        p.N_orden,
                        p.Hist_sn,
                        p.Descrip,
                        p.C_afabric,
                        p.Gaart_cod,
                        p.Ggestado_cod,
                        p.Ggclipr_cod,
                        p.F_topefin));
   }

   /// <summary>
   /// Looks up one phase by five key parts. The order number and the phase number must both be
   /// non-zero.
   /// </summary>
   public IRepositorioDeOfs.Fase? DameFase(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase)
   {
      if (p_empgrupo_cod == "*")
      {
         throw new ArgumentException("No es un grupo de empresas válido", "p_empgrupo_cod");
      }

      if (p_emp_cod == "*")
      {
         throw new ArgumentException("No es una empresa válida", "p_emp_cod");
      }

      if (p_gpoftip_cod == "*")
      {
         throw new ArgumentException("No es un tipo de orden de fabricación válido", "p_gpoftip_cod");
      }

      if (p_n_orden == 0)
      {
         throw new ArgumentException("No es un número de orden válido", "p_n_orden");
      }

      // For example, order 12 with phase 0 throws here, after the order number has passed its own
      // check.
      if (p_n_fase == 0)
      {
         throw new ArgumentException("No es un número de fase válido", "p_n_fase");
      }

      // The 35 positional arguments must follow the Fase record's parameter order exactly. Because
      // many are codes of the same type, a swap between neighbours would still compile.
      return
         contexto.Set<GPFASES>()
         .AsNoTracking()
         .Where(f => f.Empgrupo_cod == p_empgrupo_cod
                  && f.Emp_cod == p_emp_cod
                  && f.Gpoftip_cod == p_gpoftip_cod
                  && f.N_orden == p_n_orden
                  && f.N_fase == p_n_fase)
         .Select(f => new IRepositorioDeOfs.Fase(


                           f.Gpoftip_cod,
                            f.N_orden,
                            f.N_fase,
                            f.Asubcontr_sn,
                            f.Descrip,
                            f.T_preparmaq,
                            f.T_maquina,
                            f.Obser,
                            f.F_prevcomi,
                            f.F_prevfin,
                            f.Estado,
                            f.Gpsecc_cod,
                            f.Gpmaqgrupo_cod,
                            f.Gpmaq_cod,
                            f.Gpoperac_cod,
                            f.Hist_sn,
                            f.Fase_asoc,
                            f.Tip_vcap,
                            f.Ggestado_cod,
                            f.Gptrabtip_cod,
                            f.F_realfin,
                            f.Planif_sn,
                            f.Tip_vc,
                            f.Ggclipr_cod,
                            f.Gpoper_cod,
                            f.Ccnok_tip_vci,
                            f.Ccnok_n_nok,
                            f.C_recursos,
                            f.F_entrega,
                            f.Lanzam_prior,
                            f.Progcnc,
                            f.Ggestcampa_cod,
                            f.Gaart_apl,
                            f.N_fase_apl,
                            f.T_maquina_rev
                      ))
         .SingleOrDefault();
   }

   /// <summary>
   /// Unlike DameFase, this runs no argument checks. It returns the phases of one order as an
   /// unexecuted query, after Aplica has applied condition, order and paging.
   /// </summary>
   public IEnumerable<IRepositorioDeOfs.Fase> DameListaFases(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos)
   {
      // The projection repeats the one in DameFase field for field. A change to the Fase record
      // has to be made in both places.
      return
      contexto.Set<GPFASES>()
         .AsNoTracking()
         .Where(f => f.Empgrupo_cod == p_empgrupo_cod
                  && f.Emp_cod == p_emp_cod
                  && f.Gpoftip_cod == p_gpoftip_cod
                  && f.N_orden == p_n_orden)
         .Aplica(p_condicion, p_orden, p_pagina, p_elementos)
         .Select(f => new IRepositorioDeOfs.Fase(

                    f.Gpoftip_cod,
                    f.N_orden,
                    f.N_fase,
                    f.Asubcontr_sn,
                    f.Descrip,
                    f.T_preparmaq,
                    f.T_maquina,
                    f.Obser,
                    f.F_prevcomi,
                    f.F_prevfin,
                    f.Estado,
                    f.Gpsecc_cod,
                    f.Gpmaqgrupo_cod,
                    f.Gpmaq_cod,
                    f.Gpoperac_cod,
                    f.Hist_sn,
                    f.Fase_asoc,
                    f.Tip_vcap,
                    f.Ggestado_cod,
                    f.Gptrabtip_cod,
                    f.F_realfin,
                    f.Planif_sn,
                    f.Tip_vc,
                    f.Ggclipr_cod,
                    f.Gpoper_cod,
                    f.Ccnok_tip_vci,
                    f.Ccnok_n_nok,
                    f.C_recursos,
                    f.F_entrega,
                    f.Lanzam_prior,
                    f.Progcnc,
                    f.Ggestcampa_cod,
                    f.Gaart_apl,
                    f.N_fase_apl,
                    f.T_maquina_rev
          ));
   }
}
