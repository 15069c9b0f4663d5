/*
 * Purchase-order queries are handled by calling the inherited order methods with the order kind
 * fixed to "C", then projecting the GGPEDCAB header rows and GGPEDLIN line rows into the
 * PedidoCompra and LineaPedidoCompra records declared on IRepositorioDePedidosCompra. Each
 * projection is written once as an expression tree. Single-row lookups run it through a compiled
 * delegate held in a field, while list methods pass the expression itself to Select. The class is
 * registered as the scoped implementation of the interface, and its data context is handed to the
 * base constructor.
 */
using System.Linq.Expressions;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDePedidosCompra), ServiceLifetime.Scoped)]
public class RepositorioDePedidosCompra : RepositorioDePedidos, IRepositorioDePedidosCompra
{
    /// <summary>
    /// The mapping is compiled once per instance because Dame and DameLinea map a row that is
    /// already in memory, and compiling on every call would repeat the expression compilation each
    /// time.
    /// </summary>
    private readonly Func<GGPEDCAB, IRepositorioDePedidosCompra.PedidoCompra> MapeaPedido = 
        DameMapeoPedido().Compile();
    private readonly Func<GGPEDLIN, IRepositorioDePedidosCompra.LineaPedidoCompra> MapeaLinea =
        DameMapeoLinea().Compile();

    public RepositorioDePedidosCompra(ContextoDeDatos p_contexto) : base(p_contexto)
    {
    }

    /// <summary>
    /// Callers never pass the order kind. The fixed "C" limits the base lookup to purchase orders,
    /// so an order with the same group, company, type and number under another kind is not seen
    /// here.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        return Existe(p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido);
    }

    public IRepositorioDePedidosCompra.PedidoCompra Dame(string p_empgrupo_cod, string p_emp_cod, 
        string p_ggpedtip_cod, int p_n_pedido)
    {
        // The base lookup can return null. The mapping turns a null row into null, so a missing
        // order gives null to the caller even though the declared return type is not nullable.
        GGPEDCAB? pedidoCompra = Dame(p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido);
        
        return MapeaPedido(pedidoCompra);
    }

    public IEnumerable<IRepositorioDePedidosCompra.PedidoCompra> DameLista(string p_empgrupo_cod, 
        string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Passing the expression instead of the compiled delegate selects Queryable.Select,
        // because an Expression cannot be converted to the Func that Enumerable.Select expects.
        // The projection therefore becomes part of the query that the base class builds, after its
        // condition, ordering and paging are applied.
        return DameLista(p_empgrupo_cod, p_emp_cod, "C", p_condicion, p_orden, 
                p_pagina, p_elementos)
            .Select(DameMapeoPedido());
    }

    private static Expression<Func<GGPEDCAB, IRepositorioDePedidosCompra.PedidoCompra>> DameMapeoPedido()
    {
        // Arguments are passed by position to the record constructor, so adding, removing or
        // reordering a column here has to match the record's parameter order exactly. The (int?)
        // casts adapt those entity columns to the nullable int parameters of the record.
        return p_pedido => p_pedido == null ? null! : new(p_pedido.Ggpedtip_cod, p_pedido.N_pedido, 
            p_pedido.Empgrupo_opc, p_pedido.Tip_vcap_opc, p_pedido.Ggclipr_cod, p_pedido.Central_cod, 
            p_pedido.F_ped, p_pedido.Atte, p_pedido.Su_ref_ped, p_pedido.Rsocial_opc, p_pedido.Rsocdir_fac, 
            p_pedido.Rsocial_condi, p_pedido.Rsocdir_env, p_pedido.Rsoccondi_cod, p_pedido.Rsocdomic_cod, 
            p_pedido.Rsocvacnom_cod, p_pedido.Cif_fob, p_pedido.Impr_sn, p_pedido.Portpag_sn, 
            p_pedido.Gatariftip_cod, p_pedido.I_linext, p_pedido.I_pedext, p_pedido.Monedas_cod, 
            p_pedido.Parifija_sn, p_pedido.I_paridad, p_pedido.Ggestado_cod, p_pedido.Ggmenvio_cod, 
            (int?) p_pedido.Gvfacnivel_cod, p_pedido.Ggestcampa_cod, p_pedido.Hist_sn, p_pedido.F_facautini, 
            p_pedido.F_facautfin, (int?) p_pedido.C_mesesper, p_pedido.Ggaval_f_vencim, p_pedido.Ggaval_cod, 
            p_pedido.Ggvehiculo_cod, p_pedido.N_exped, p_pedido.F_creacion, p_pedido.F_modificacion, 
            p_pedido.Gvagente_cod, p_pedido.F_valor, p_pedido.Ggclipr_fac, (int?) p_pedido.Ggbloqsit_n_sec, 
            p_pedido.Rsocial_direnv, p_pedido.Ggpedtip_rev, p_pedido.N_pedido_rev, p_pedido.N_revision, 
            p_pedido.Ggclipr_bloqueo, p_pedido.Ggfacagrup_cod, p_pedido.F_impr, p_pedido.Rsocial_trans, 
            p_pedido.Rsocdir_trans, p_pedido.Ggmodtr_cod, p_pedido.Cfivalibro_cod, p_pedido.Cfivaclase_cod, 
            p_pedido.Gaalmnom_trasp, p_pedido.Enviado_sn, p_pedido.Origen_portpag, p_pedido.Movi_esrp, 
            p_pedido.Ggestcampa_mkt, p_pedido.Id_envio, p_pedido.Ggpedficint_origen, p_pedido.Albval_sn, 
            p_pedido.Cfivazon_def, p_pedido.F_planif, p_pedido.F_recog, p_pedido.F_planif_secun, 
            p_pedido.F_recog_secun);
    }

    public IRepositorioDePedidosCompra.LineaPedidoCompra DameLinea(string p_empgrupo_cod, string p_emp_cod, 
        string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
    {
        GGPEDLIN? lineaPedidoCompra = 
            DameLinea(p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido, 
                p_n_lin);
        
        // As with headers, a missing line is mapped to null and not reported as an error.
        return MapeaLinea(lineaPedidoCompra);
    }

    public IEnumerable<IRepositorioDePedidosCompra.LineaPedidoCompra> DameListaLineas(string p_empgrupo_cod, 
        string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_condicion, Ordenacion p_orden,
        int p_pagina, int p_elementos)
    {
        // The order number and type are passed together with the caller's condition, so paging
        // counts only the lines of that one purchase order.
        return DameListaLineas(p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, 
             p_n_pedido, p_condicion, p_orden, p_pagina, p_elementos)
            .Select(DameMapeoLinea());
    }

    private static Expression<Func<GGPEDLIN, IRepositorioDePedidosCompra.LineaPedidoCompra>> DameMapeoLinea()
    {
        // N_lin is cast to a non-nullable int, while the other numeric columns are cast to int?. A
        // null line number would make this conversion fail, whereas a null in those other columns
        // stays null.
        return p_linea => p_linea == null ? null! : new(p_linea.Ggpedtip_cod, p_linea.N_pedido, 
            (int) p_linea.N_lin, p_linea.Empgrupo_opc, p_linea.Emp_opc, p_linea.Gaart_cod, p_linea.Descrip, 
            p_linea.Gaalmnom_cod, p_linea.C_uni1, p_linea.C_uni2, p_linea.Pr_precio, p_linea.I_brutoemp, 
            p_linea.I_netoext, p_linea.I_netoemp, p_linea.Cfcta_cod, p_linea.Hist_sn, p_linea.Ggplazotip_cod, 
            p_linea.C_resfirm1, p_linea.C_resfirm2, p_linea.F_entrprev, p_linea.F_entrconf, p_linea.I_costmedio, 
            p_linea.Lanzam_prior, p_linea.Tip_vc_opc, p_linea.Ggofetip_cod, p_linea.Ggofelin_n_ofe, 
            (int?) p_linea.Ggofelin_n_lin, p_linea.I_comi, p_linea.I_portes, p_linea.I_financ, p_linea.I_dtorecgrl, 
            p_linea.C_serv1, p_linea.C_serv2, p_linea.Obser, p_linea.Devol_val_vcm, p_linea.C_anul1, p_linea.C_anul2,
            p_linea.Ggaval_cod, p_linea.N_prefactura, p_linea.C_unipr, p_linea.Gaunitip_uni1, p_linea.Gaunitip_uni2,
            p_linea.Gaunitip_exped, p_linea.Gaunitip_presen, p_linea.Gaunitip_pr, (int?) p_linea.N_lin_dto, 
            p_linea.Ggdtotip_cod, p_linea.I_cosmedio_fijo_sn, p_linea.Cfivatip_cod, p_linea.Mostrar_sn, 
            p_linea.Origen_lin, p_linea.Ggestcampa_cod, p_linea.Gatariftip_pultcom_act, p_linea.Pj_margen, 
            p_linea.Origen_precio, p_linea.Pj_margen_aut, p_linea.I_impu, p_linea.Info_contraparte, 
            p_linea.Gatariftip_cod, p_linea.I_brutogrp, p_linea.I_netogrp, p_linea.Cfivazon_cod, 
            (int?) p_linea.N_lin_dto_temp, p_linea.Etiq_impr_sn, p_linea.Sattip_cod, p_linea.N_contrato, 
            (int?) p_linea.N_sec_cont, p_linea.Sat_prped_sn);
    }
}
