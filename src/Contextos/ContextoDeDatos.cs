/*
 * Entity Framework Core context that takes the injected IConfiguradorDeContextoBd<ContextoDeDatos>
 * collection and passes it, with its options, to ContextoBd.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos;

public class ContextoDeDatos : ContextoBd<ContextoDeDatos>
{
    public ContextoDeDatos(DbContextOptions<ContextoDeDatos> p_opciones, IEnumerable<IConfiguradorDeContextoBd<ContextoDeDatos>> p_configuradores) : base(p_opciones, p_configuradores)
    {
    }
}
