/*
 * Exposes supplier classification types and their values by forwarding every interface member to
 * the shared FuncionesDeRepositorioDeClasificacionesDeGgclipr helpers. Each call passes the
 * injected ContextoDeDatos and the constant "C" along with the caller's arguments. All checks,
 * reserved-code handling and paging happen inside those helpers, so this class adds no behaviour
 * of its own.
 */
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Utilidades;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(IRepositorioDeClasificacionesDeProveedor), ServiceLifetime.Scoped)]
    public class RepositorioDeClasificacionesDeProveedor : IRepositorioDeClasificacionesDeProveedor
    {
        /// <summary>
        /// Passed as the second argument to every helper. This value alone separates this
        /// repository's results from the customer repository, which passes "V".
        /// </summary>
        private const string TIP_VC_PROVEEDOR = "C";

        private readonly ContextoDeDatos contexto;

        public RepositorioDeClasificacionesDeProveedor(ContextoDeDatos p_contexto) => contexto = p_contexto;

        public bool Existe(string p_clatip_cod)
        {
            return FuncionesDeRepositorioDeClasificacionesDeGgclipr.Existe(contexto, TIP_VC_PROVEEDOR, p_clatip_cod);
        }

        public bool EsLibre(string p_clatip_cod)
        {
            return FuncionesDeRepositorioDeClasificacionesDeGgclipr.EsLibre(contexto, TIP_VC_PROVEEDOR, p_clatip_cod);
        }

        public IRepositorioDeClasificaciones.Clasificacion Dame(string p_clatip_cod)
        {
            return FuncionesDeRepositorioDeClasificacionesDeGgclipr.Dame(contexto, TIP_VC_PROVEEDOR, p_clatip_cod);
        }

        public IEnumerable<IRepositorioDeClasificaciones.Clasificacion> DameLista(Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            return FuncionesDeRepositorioDeClasificacionesDeGgclipr.DameLista(contexto, TIP_VC_PROVEEDOR, p_condicion, p_orden, p_pagina, p_elementos);
        }

        /// <summary>
        /// Arguments go through unchanged and in the same order, so the condition, ordering and
        /// paging values reach the helper exactly as given.
        /// </summary>
        public IEnumerable<IRepositorioDeClasificaciones.Valor> DameValores(string p_clatip_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
        {
            return FuncionesDeRepositorioDeClasificacionesDeGgclipr.DameValores(contexto, TIP_VC_PROVEEDOR, p_clatip_cod, p_condicion, p_orden, p_pagina, p_elementos);
        }
    }
}
