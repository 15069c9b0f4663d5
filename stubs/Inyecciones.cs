// Stand-in for the framework's module contracts and injection options (Dalrazo.Inyecciones.*),
// which can't be had: only the members Modulo.cs calls, written from those calls.
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Dalrazo.Inyecciones.Modelos
{
    using Dalrazo.Inyecciones.Configuraciones;

    public interface IModulo
    {
        void ConfiguraServicios(ProveedorDeOpcionesDeInyeccion p_opciones, IConfiguration p_configuracion, string p_entorno);

        void ConfiguraAplicacion(ProveedorDeOpcionesDeConfiguracion p_opciones, IHostEnvironment p_entorno);
    }
}

namespace Dalrazo.Inyecciones.Configuraciones
{
    /// <summary>
    /// Options a module fills in at start; each step of the chain returns the same options.
    /// </summary>
    public class ProveedorDeOpcionesDeInyeccion
    {
        private readonly IServiceCollection servicios;
        private readonly IConfiguration configuracion;

        public ProveedorDeOpcionesDeInyeccion(IServiceCollection p_servicios, IConfiguration p_configuracion)
        {
            servicios = p_servicios;
            configuracion = p_configuracion;
        }

        public ProveedorDeOpcionesDeInyeccion EF() => this;

        public ProveedorDeOpcionesDeInyeccion Servicios() => this;

        public ProveedorDeOpcionesDeInyeccion Inyecciones() => this;

        /// <summary>
        /// Registers the context on SQLite, the stand-in for the database server, from the
        /// connection string named after the context.
        /// </summary>
        public ProveedorDeOpcionesDeInyeccion Incluye<TContexto>() where TContexto : DbContext
        {
            var v_cadena = configuracion.GetConnectionString(typeof(TContexto).Name)
                ?? throw new InvalidOperationException($"Falta ConnectionStrings:{typeof(TContexto).Name}");
            servicios.AddDbContext<TContexto>(p => p.UseSqlite(v_cadena));
            return this;
        }

        public ProveedorDeOpcionesDeInyeccion IncluyeScoped<T>(Func<IServiceProvider, T> p_fabrica) where T : class
        {
            servicios.AddScoped(p_fabrica);
            return this;
        }

        public ProveedorDeOpcionesDeInyeccion Usa(Action<IServiceCollection> p_accion)
        {
            p_accion(servicios);
            return this;
        }
    }

    /// <summary>
    /// Application options handed to a module at start; no module calls a member of it.
    /// </summary>
    public class ProveedorDeOpcionesDeConfiguracion
    {
    }
}
