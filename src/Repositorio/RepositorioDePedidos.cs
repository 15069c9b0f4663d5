/*
 * Runs read-only queries for GGPEDCAB and GGPEDLIN rows through the injected ContextoDeDatos,
 * matching each on the key values passed in. Single-row lookups run at once, while both list
 * methods return unexecuted queries narrowed to one group, company and Tip_vc before Aplica takes
 * the condition, order and paging. Every query uses AsNoTracking, so edits to returned entities
 * are not saved through this context.
 */
using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Filtros;


namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

public class RepositorioDePedidos
{
  private readonly ContextoDeDatos contexto;

  public RepositorioDePedidos(ContextoDeDatos p_contexto)
  {
    contexto = p_contexto;
  }

  public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido)
  {
    // Any becomes an existence check, so no row is loaded.
    return contexto.Set<GGPEDCAB>().AsNoTracking().Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc && p.Ggpedtip_cod == p_ggpedtip_cod && p.N_pedido == p_n_pedido);
  }
  public GGPEDCAB? Dame(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido)
  {
    // SingleOrDefault gives null when nothing matches and throws if the five values match several
    // rows.
    return contexto.Set<GGPEDCAB>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc && p.Ggpedtip_cod == p_ggpedtip_cod && p.N_pedido == p_n_pedido).SingleOrDefault();
  }
  public IQueryable<GGPEDCAB> DameLista(
    string p_empgrupo_cod,
    string p_emp_cod,
    string p_tip_vc,
    Condicion p_condicion,
    Ordenacion p_orden,
    int p_pagina,
    int p_elementos
  )
  {
    // Filtering before Aplica keeps condition and paging within this scope; the query runs only
    // when enumerated, so the context must still be alive then.
    return contexto.Set<GGPEDCAB>().AsNoTracking()
      .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc)
      .Aplica(p_condicion, p_orden, p_pagina, p_elementos);
  }
  public GGPEDLIN? DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
  {
    // Adds N_lin to the five keys of Dame, with the same null-or-throw outcome.
    return contexto.Set<GGPEDLIN>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc && p.Ggpedtip_cod == p_ggpedtip_cod && p.N_pedido == p_n_pedido && p.N_lin == p_n_lin).SingleOrDefault();
  }
  public IQueryable<GGPEDLIN> DameListaLineas(
    string p_empgrupo_cod,
    string p_emp_cod,
    string p_tip_vc,
    string p_ggpedtip_cod,
    int p_n_pedido,
    Condicion p_condicion,
    Ordenacion p_orden,
    int p_pagina,
    int p_elementos
  )
  {
    return contexto.Set<GGPEDLIN>().AsNoTracking()
      .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == p_emp_cod && p.Tip_vc == p_tip_vc && p.Ggpedtip_cod == p_ggpedtip_cod && p.N_pedido == p_n_pedido)
      .Aplica(p_condicion, p_orden, p_pagina, p_elementos);
  }
}
