using Dalrazo.Anfitrion;
using Dalrazo.Api.Integraciones.Procesos;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Tests;

/// <summary>
/// The module started through the host stand-in on an in-memory SQLite database that lives as
/// long as this object; each test makes one and works in its scope. Foreign keys are not enforced,
/// so a test inserts only the rows its job reads.
/// </summary>
public sealed class ModuloIniciado : IDisposable
{
    private readonly SqliteConnection conexion;
    private readonly ServiceProvider proveedor;

    public ModuloIniciado()
    {
        var v_cadena = $"Data Source=prueba{Guid.NewGuid():N};Mode=Memory;Cache=Shared;Foreign Keys=False";
        conexion = new SqliteConnection(v_cadena);
        conexion.Open();
        var v_configuracion = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["ConnectionStrings:ContextoDeDatos"] = v_cadena })
            .Build();
        proveedor = AnfitrionDeModulo.Inicia(new Modulo(), v_configuracion);
        Ambito = proveedor.CreateScope();
    }

    public IServiceScope Ambito { get; }

    public ContextoDeDatos Contexto => Ambito.ServiceProvider.GetRequiredService<ContextoDeDatos>();

    public T Dame<T>() where T : notnull => Ambito.ServiceProvider.GetRequiredService<T>();

    /// <summary>
    /// Adds rows through the context and saves them; a required text column the row leaves empty
    /// and the database has no default for (or a NULL one) gets "-", so a test sets only what its job reads.
    /// </summary>
    public void Inserta(params object[] p_filas)
    {
        Contexto.AddRange(p_filas);
        foreach (var v_propiedad in Contexto.ChangeTracker.Entries().SelectMany(p => p.Properties))
        {
            if (v_propiedad.CurrentValue == null && v_propiedad.Metadata.ClrType == typeof(string) && !v_propiedad.Metadata.IsNullable
                && v_propiedad.Metadata.GetDefaultValueSql()?.Trim() is null or "NULL")
            {
                v_propiedad.CurrentValue = "-";
            }
        }
        Contexto.SaveChanges();
        Contexto.ChangeTracker.Clear();
    }

    public void Dispose()
    {
        Ambito.Dispose();
        proveedor.Dispose();
        conexion.Dispose();
    }
}
