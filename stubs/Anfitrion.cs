// Stand-in for the framework host, which can't be had: it loads one module the way the host does,
// so that the example and the tests start the module through it.
using System.Reflection;
using Dalrazo.Bd.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Inyecciones.Modelos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Anfitrion
{
    public static class AnfitrionDeModulo
    {
        /// <summary>
        /// Builds the services of a module: its own ConfiguraServicios and ConfiguraAplicacion,
        /// every class of its assembly marked [Servicio] or [Repositorio] under the interface and
        /// lifetime it names, and a unit of work; then creates the database schema when it is new.
        /// </summary>
        public static ServiceProvider Inicia(IModulo p_modulo, IConfiguration p_configuracion, string p_entorno = "Production")
        {
            IServiceCollection v_servicios = new ServiceCollection();
            p_modulo.ConfiguraServicios(new ProveedorDeOpcionesDeInyeccion(v_servicios, p_configuracion), p_configuracion, p_entorno);
            p_modulo.ConfiguraAplicacion(new ProveedorDeOpcionesDeConfiguracion(), new Entorno(p_entorno));
            foreach (var v_tipo in p_modulo.GetType().Assembly.GetTypes().Where(p => p.IsClass && !p.IsAbstract))
            {
                foreach (var v_atributo in v_tipo.GetCustomAttributes<ServicioAttribute>())
                {
                    v_servicios.Add(new ServiceDescriptor(v_atributo.Interfaz, v_tipo, v_atributo.Vida));
                }
            }
            v_servicios.AddScoped<IUnidadDeTrabajo, UnidadDeTrabajo>();
            var v_proveedor = v_servicios.BuildServiceProvider();
            using (var v_ambito = v_proveedor.CreateScope())
            {
                foreach (var v_contexto in v_servicios.Where(p => typeof(DbContext).IsAssignableFrom(p.ServiceType)).Select(p => p.ServiceType).Distinct())
                {
                    ((DbContext)v_ambito.ServiceProvider.GetRequiredService(v_contexto)).Database.EnsureCreated();
                }
            }
            return v_proveedor;
        }

        private class UnidadDeTrabajo : IUnidadDeTrabajo
        {
        }

        private class Entorno : IHostEnvironment
        {
            public Entorno(string p_nombre)
            {
                EnvironmentName = p_nombre;
            }

            public string EnvironmentName { get; set; }

            public string ApplicationName { get; set; } = AppDomain.CurrentDomain.FriendlyName;

            public string ContentRootPath { get; set; } = AppContext.BaseDirectory;

            public IFileProvider ContentRootFileProvider { get; set; } = new NullFileProvider();
        }
    }
}
