/*
 * Wraps the scoped ContextoDeDatos so that each repository gets a typed DbSet<TModelo> from the
 * same context on every Set call.
 */
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Microsoft.EntityFrameworkCore;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    public class DbSetProvider<TModelo> where TModelo : class
    {
        readonly ContextoDeDatos contexto;

        public DbSetProvider(ContextoDeDatos p_contexto)
        {
            contexto = p_contexto;
        }

        public DbSet<TModelo> Set() => contexto.Set<TModelo>();
    }
}
