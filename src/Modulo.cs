/*
 * Registers the module's services with the dependency-injection setup: ContextoDeDatos as the EF
 * context, a scoped IUser built with a fixed user code, and a scoped open generic DbSetProvider<>.
 * Any repository can then ask for DbSetProvider<T> for its entity. ConfiguraAplicacion adds
 * nothing to the application setup.
 */
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Inyecciones.Configuraciones;
using Dalrazo.Inyecciones.Modelos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Dalrazo.Api.Integraciones.Procesos.Repositorio;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.Procesos
{
	public class Modulo : IModulo
    {
        public void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno)
        {
            p_opciones
				.EF().Incluye<ContextoDeDatos>()                
                .Servicios().IncluyeScoped<IUser>(p_servicios => new Repositorio.User("USRPRUEBA"))
				.Servicios().IncluyeScoped<IUser>(p_servicios => new Repositorio.User("USRPRUEBA"))
                .Inyecciones().Usa(p_servicios =>
                {
                    // Registering the open generic type lets the container close it per entity,
                    // for example DbSetProvider<EMP> for Emp_pkg.
                    p_servicios.AddScoped(typeof(DbSetProvider<>));
                });
        }

        public void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno)
        {
            
        }
    }
}
