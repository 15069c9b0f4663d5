using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using System.Linq.Expressions;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// Clase empleada para acceder a los datos de las cabeceras de pedidos de venta.
/// </summary>
[Repositorio(typeof(IRepositorioDePedidosVenta), ServiceLifetime.Scoped)]
public class RepositorioDePedidosVenta : RepositorioDePedidos, IRepositorioDePedidosVenta
{
    /// <summary>
    /// The mapping is compiled once per repository instance, not on every call. The repository is
    /// registered as Scoped, so this compilation runs once per scope that resolves it.
    /// </summary>
    private readonly Func<GGPEDCAB, IRepositorioDePedidosVenta.PedidoVenta> MapeaPedido = DameMapeoPedido().Compile();

    /// <summary>
    /// This is compiled once per instance, like MapeaPedido, and is used for single line fetches.
    /// </summary>
    private readonly Func<GGPEDLIN, IRepositorioDePedidosVenta.LineaPedidoVenta> MapeaLinea = DameMapeoLinea().Compile();

    /// <summary>
    /// Constructor de la clase que se conecta a la base de datos.
    /// </summary>
    /// <param name="p_contexto">El contexto de la base de datos.</param>
    public RepositorioDePedidosVenta(ContextoDeDatos p_contexto) : base(p_contexto)
    {

    }

    /// <summary>
    /// Comprueba si existe la cabecera de un pedido de venta cuya clave se pasa por parción
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de grupo de empresas. Primera parte de la clave primaria.</param>
    /// <param name="p_emp_cod">Código de empresa en el Grupo de empresas. Segunda parte de la clave primaria.</param>
    /// <param name="p_ggpedtip_cod">Código del tipo de pedido. Tercera parte de la clave primaria.</param>
    /// <param name="p_n_pedido">Número del pedido. Cuarta parte de la clave primaria.</param>
    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        // The fixed "V" restricts the base lookup to the sales side of the shared order tables.
        // Callers of this interface never choose that value, so this repository cannot reach
        // orders with any other value in that part of the key.
        return Existe(p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido);
    }

    /// <summary>
    /// Recupera la cabacera del pedido de venta cuya clave se pasa por parámetro
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de grupo de empresas. Primera parte de la clave primaria.</param>
    /// <param name="p_emp_cod">Código de empresa en el Grupo de empresas. Segunda parte de la clave primaria.</param>
    /// <param name="p_ggpedtip_cod">Código del tipo de pedido. Tercera parte de la clave primaria.</param>
    /// <param name="p_n_pedido">Número del pedido. Cuarta parte de la clave primaria.</param>
    /// <returns>La cabecera del pedido pedido solicitada si es que existe, `null` en otro caso.</returns>
    public IRepositorioDePedidosVenta.PedidoVenta? Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
    {
        // The "V" keeps the search within sales orders, as in Existe. When no order matches, the
        // base returns null, which the mapping handles.
        var l_pedido = Dame(p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido);

        // The mapping turns a null record into a null result rather than throwing, so a missing
        // order comes back as null, as the summary promises.
        return MapeaPedido(l_pedido);
    }

    /// <summary>
    /// Recupera cabeceras de pedidos siguiendo los criterios del filtro que se pasa por parámetro
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de grupo de empresas. Primera parte de la clave primaria.</param>
    /// <param name="p_emp_cod">Código de empresa en el Grupo de empresas. Segunda parte de la clave primaria.</param>
    /// <param name="p_condicion">Filtro a cumplir por las cabeceras de pedidos de venta recuperados</param>
    /// <param name="p_orden">Propiedad de las cabeceras de pedidos seguida para ordenar los datos recuperados</param>
    /// <param name="p_pagina">Página de cabecera de pedidos a recuperar. Cuando se pasa cero se recuperan todas la cabeceras</param>
    /// <param name="p_elementos">Número de elementos por página. Si se pasa 0 y se pide una página != 0, la página no tendrá datos</param>
    /// <returns>Lista de cabeceras de pedidos de venta que cumplen el criterio indicado por el filtro recibido</returns>
    public IEnumerable<IRepositorioDePedidosVenta.PedidoVenta?> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Filtering, ordering and paging are done by the base with "V" fixed. Passing the
        // expression rather than MapeaPedido keeps the projection inside the query instead of
        // loading whole records into memory first. The element type is nullable only because the
        // shared mapping allows a null input.
        return DameLista(p_empgrupo_cod, p_emp_cod, "V", p_condicion, p_orden, p_pagina, p_elementos)
               .Select(DameMapeoPedido());
    }

    /// <summary>
    /// This is kept as an expression tree rather than a plain delegate because DameLista passes it
    /// to Select. That call only compiles against a queryable source, so the base list must be an
    /// IQueryable. The projection is then translated by Entity Framework and runs in the database,
    /// reading only the mapped columns. The same expression is compiled once for MapeaPedido, so
    /// single fetches and lists always share one mapping.
    /// </summary>
    private static Expression<Func<GGPEDCAB, IRepositorioDePedidosVenta.PedidoVenta?>> DameMapeoPedido()
    {
        // The constructor arguments are positional, so their order must match the parameter order
        // of PedidoVenta exactly. Adding, removing or swapping a column here without changing the
        // record shifts every later value into the wrong field, and nothing flags it when
        // neighbouring types match.
        return p_pedido => p_pedido == null
                           ? null
                           : new(p_pedido.Ggpedtip_cod,
                                 p_pedido.N_pedido,
                                 p_pedido.Empgrupo_opc,
                                 p_pedido.Tip_vcap_opc,
                                 p_pedido.Ggclipr_cod,
                                 p_pedido.Central_cod,
                                 p_pedido.F_ped,
                                 p_pedido.Atte,
                                 p_pedido.Su_ref_ped,
                                 p_pedido.Rsocial_opc,
                                 p_pedido.Rsocdir_fac,
                                 p_pedido.Rsocial_condi,
                                 p_pedido.Rsocdir_env,
                                 p_pedido.Rsoccondi_cod,
                                 p_pedido.Rsocdomic_cod,
                                 p_pedido.Rsocvacnom_cod,
                                 p_pedido.Cif_fob,
                                 p_pedido.Impr_sn,
                                 p_pedido.Portpag_sn,
                                 p_pedido.Gatariftip_cod,
                                 p_pedido.I_linext,
                                 p_pedido.I_pedext,
                                 p_pedido.Monedas_cod,
                                 p_pedido.Parifija_sn,
                                 p_pedido.I_paridad,
                                 p_pedido.Ggestado_cod,
                                 p_pedido.Ggmenvio_cod,
                                 p_pedido.Gvfacnivel_cod,
                                 p_pedido.Ggestcampa_cod,
                                 p_pedido.Hist_sn,
                                 p_pedido.F_facautini,
                                 p_pedido.F_facautfin,
                                 p_pedido.C_mesesper,
                                 p_pedido.Ggaval_f_vencim,
                                 p_pedido.Ggaval_cod,
                                 p_pedido.Ggvehiculo_cod,
                                 p_pedido.N_exped,
                                 p_pedido.F_creacion,
                                 p_pedido.F_modificacion,
                                 p_pedido.Gvagente_cod,
                                 p_pedido.F_valor,
                                 p_pedido.Ggclipr_fac,
                                 p_pedido.Ggbloqsit_n_sec,
                                 p_pedido.Rsocial_direnv,
                                 p_pedido.Ggpedtip_rev,
                                 p_pedido.N_pedido_rev,
                                 p_pedido.N_revision,
                                 p_pedido.Ggclipr_bloqueo,
                                 p_pedido.Ggfacagrup_cod,
                                 p_pedido.F_impr,
                                 p_pedido.Rsocial_trans,
                                 p_pedido.Rsocdir_trans,
                                 p_pedido.Ggmodtr_cod,
                                 p_pedido.Cfivalibro_cod,
                                 p_pedido.Cfivaclase_cod,
                                 p_pedido.Gaalmnom_trasp,
                                 p_pedido.Enviado_sn,
                                 p_pedido.Origen_portpag,
                                 p_pedido.Movi_esrp,
                                 p_pedido.Ggestcampa_mkt,
                                 p_pedido.Id_envio,
                                 p_pedido.Ggpedficint_origen,
                                 p_pedido.Albval_sn,
                                 p_pedido.Cfivazon_def,
                                 p_pedido.F_planif,
                                 p_pedido.F_recog,
                                 p_pedido.F_planif_secun,
                                 p_pedido.F_recog_secun);
    }

    /// <summary>
    /// Recupera la línea del pedido de venta cuya clave se pasa por parámetro
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de grupo de empresas. Primera parte de la clave primaria del pedido al que está asociada la línea buscada.</param>
    /// <param name="p_emp_cod">Código de empresa en el Grupo de empresas. Segunda parte de la clave primaria del pedido al que está asociada la línea buscada.</param>
    /// <param name="p_ggpedtip_cod">Código del tipo de pedido. Tercera parte de la clave primaria del pedido al que está asociada la línea buscada.</param>
    /// <param name="p_n_pedido">Número del pedido. Cuarta parte de la clave primaria del pedido al que está asociada la línea buscada.</param>
    /// <param name="p_n_lin">Número de línea. Parte final de la clave primaria de la línea buscada.</param>
    /// <returns>La línea de pedido a buscar si es que existe, null en otro caso</returns>
    public IRepositorioDePedidosVenta.LineaPedidoVenta? DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, int p_n_lin)
    {
        // The "V" limits the search to lines of sales orders, as in DameLinea's header
        // counterpart. A line is identified by the order key plus p_n_lin.
        var l_linea = DameLinea(p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_n_lin);
        // A missing line gives null through the mapping's null branch instead of an exception.
        return MapeaLinea(l_linea);
    }

    /// <summary>
    /// Recupera líneas del pedido de venta siguiendo los criterios del filtro que se pasa por parámetro
    /// </summary>
    /// <param name="p_empgrupo_cod">Código de grupo de empresas. Primera parte de la clave primaria del pedido al que están asociadas las líneas a recuperar.</param>
    /// <param name="p_emp_cod">Código de empresa en el Grupo de empresas. Segunda parte de la clave primaria del pedido al que están asociadas las líneas a recuperar.</param>
    /// <param name="p_ggpedtip_cod">Código del tipo de pedido. Tercera parte de la clave primaria del pedido al que están asociadas las líneas a recuperar.</param>
    /// <param name="p_n_pedido">Número del pedido. Cuarta parte de la clave primaria del pedido al que están asociadas las líneas a recuperar.</param>
    /// <param name="p_condicion">Filtro a cumplir por las líneas del pedido recuperadas</param>
    /// <param name="p_orden">Propiedad de las líneas del pedido seguida para ordenar los datos recuperados</param>
    /// <param name="p_pagina">Página de líneas a recuperar. Cuando se pasa cero se recuperan todas la líneas</param>
    /// <param name="p_elementos">Número de elementos por página. Si se pasa 0 y se pide una página != 0 la página no tendrá datos</param>
    /// <returns>Lista de líneas seleccionadas que cumplen el criterio indicado por el filtro recibido</returns>
    public IEnumerable<IRepositorioDePedidosVenta.LineaPedidoVenta?> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // The "V" is fixed, and paging and filtering are left to the base, as in DameLista.
        // Handing over the expression lets the projection be translated into the database query.
        return DameListaLineas(p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_condicion, p_orden, p_pagina, p_elementos)
            .Select(DameMapeoLinea());
    }

    /// <summary>
    /// This plays the same role for lines as DameMapeoPedido does for headers. It is an expression
    /// so that DameListaLineas projects in the database, and it is compiled into MapeaLinea for
    /// single fetches. Both paths therefore map lines the same way.
    /// </summary>
    private static Expression<Func<GGPEDLIN, IRepositorioDePedidosVenta.LineaPedidoVenta?>> DameMapeoLinea()
    {
        // The arguments are positional, as in DameMapeoPedido, so their order must follow
        // LineaPedidoVenta. The explicit casts convert N_lin, Ggofelin_n_lin, N_lin_dto,
        // N_lin_dto_temp and N_sec_cont into the int and int? types the record expects. Inside a
        // list query they become part of the query sent to the database.
        return p_linea => p_linea == null
                          ? null
                          : new(p_linea.Ggpedtip_cod,
                                p_linea.N_pedido,
                                (int)p_linea.N_lin,
                                p_linea.Empgrupo_opc,
                                p_linea.Emp_opc,
                                p_linea.Gaart_cod,
                                p_linea.Descrip,
                                p_linea.Gaalmnom_cod,
                                p_linea.C_uni1,
                                p_linea.C_uni2,
                                p_linea.Pr_precio,
                                p_linea.I_brutoemp,
                                p_linea.I_netoext,
                                p_linea.I_netoemp,
                                p_linea.Cfcta_cod,
                                p_linea.Hist_sn,
                                p_linea.Ggplazotip_cod,
                                p_linea.C_resfirm1,
                                p_linea.C_resfirm2,
                                p_linea.F_entrprev,
                                p_linea.F_entrconf,
                                p_linea.I_costmedio,
                                p_linea.Lanzam_prior,
                                p_linea.Tip_vc_opc,
                                p_linea.Ggofetip_cod,
                                p_linea.Ggofelin_n_ofe,
                                (int?)p_linea.Ggofelin_n_lin,
                                p_linea.I_comi,
                                p_linea.I_portes,
                                p_linea.I_financ,
                                p_linea.I_dtorecgrl,
                                p_linea.C_serv1,
                                p_linea.C_serv2,
                                p_linea.Obser,
                                p_linea.Devol_val_vcm,
                                p_linea.C_anul1,
                                p_linea.C_anul2,
                                p_linea.Ggaval_cod,
                                p_linea.N_prefactura,
                                p_linea.C_unipr,
                                p_linea.Gaunitip_uni1,
                                p_linea.Gaunitip_uni2,
                                p_linea.Gaunitip_exped,
                                p_linea.Gaunitip_presen,
                                p_linea.Gaunitip_pr,
                                (int?)p_linea.N_lin_dto,
                                p_linea.Ggdtotip_cod,
                                p_linea.I_cosmedio_fijo_sn,
                                p_linea.Cfivatip_cod,
                                p_linea.Mostrar_sn,
                                p_linea.Origen_lin,
                                p_linea.Ggestcampa_cod,
                                p_linea.Gatariftip_pultcom_act,
                                p_linea.Pj_margen,
                                p_linea.Origen_precio,
                                p_linea.Pj_margen_aut,
                                p_linea.I_impu,
                                p_linea.Info_contraparte,
                                p_linea.Gatariftip_cod,
                                p_linea.I_brutogrp,
                                p_linea.I_netogrp,
                                p_linea.Cfivazon_cod,
                                (int?)p_linea.N_lin_dto_temp,
                                p_linea.Etiq_impr_sn,
                                p_linea.Sattip_cod,
                                p_linea.N_contrato,
                                (int?)p_linea.N_sec_cont,
                                p_linea.Sat_prped_sn);
    }
}
