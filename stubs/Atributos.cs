// Stand-in for the framework's registration attributes (Dalrazo.Inyecciones.Atributos and
// Dalrazo.CasosDeUso.Atributos), which can't be had. The host stand-in reads them.
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Inyecciones.Atributos
{
    /// <summary>
    /// Marks a class the host registers under the given interface and lifetime.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ServicioAttribute : Attribute
    {
        public ServicioAttribute(Type p_interfaz, ServiceLifetime p_vida = ServiceLifetime.Scoped)
        {
            Interfaz = p_interfaz;
            Vida = p_vida;
        }

        public Type Interfaz { get; }

        public ServiceLifetime Vida { get; }
    }
}

namespace Dalrazo.CasosDeUso.Atributos
{
    using Dalrazo.Inyecciones.Atributos;

    /// <summary>
    /// Marks a repository the host registers under the given interface and lifetime.
    /// </summary>
    public class RepositorioAttribute : ServicioAttribute
    {
        public RepositorioAttribute(Type p_interfaz, ServiceLifetime p_vida = ServiceLifetime.Scoped) : base(p_interfaz, p_vida)
        {
        }
    }

    public class RepositorioAttribute<T> : RepositorioAttribute
    {
        public RepositorioAttribute(ServiceLifetime p_vida = ServiceLifetime.Scoped) : base(typeof(T), p_vida)
        {
        }
    }
}
