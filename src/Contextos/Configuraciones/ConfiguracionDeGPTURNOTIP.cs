/*
 * Maps the GPTURNOTIP entity to its table for the ContextoDeDatos model. Configure declares the
 * table, a single-column key, and each column's name, length, Unicode setting, default or store
 * type. The Servicio attribute lists the class under IConfiguradorDeContextoBd<ContextoDeDatos> as
 * a singleton.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Clase de configuración del modelo de datos de Dalrazo que comprende el
/// procesamiento complementario de la tabla GPTURNOTIP.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPTURNOTIP:ConfiguradorDeContextoBd<ContextoDeDatos, GPTURNOTIP>
{

    public override ControladorBD Controlador => ControladorBD.ContextoDeDatos;

    public override void Configure(EntityTypeBuilder<GPTURNOTIP> entity)
    {
        entity.ToTable("GPTURNOTIP");

        entity.HasKey(e => new { e.Cod })
            .HasName("GPTURNOTIP_PK");

        entity.Property(e => e.Cod).HasColumnName("COD")
            .HasMaxLength(15)
            .IsUnicode(false)
            .IsRequired();

        // When EF Core finds this property at its CLR default on insert, it leaves H_DISPO out of
        // the statement and the database supplies 0.
        entity.Property(e => e.H_dispo).HasColumnName("H_DISPO")
            .HasDefaultValueSql("0 ");

        entity.Property(e => e.Usrnom_cre).HasColumnName("USRNOM_CRE")
            .HasMaxLength(30)
            .IsUnicode(false);

        entity.Property(e => e.Usrnom_mod).HasColumnName("USRNOM_MOD")
            .HasMaxLength(30)
            .IsUnicode(false);

        // The audit dates use the DATE store type instead of the provider's default mapping for
        // the property.
        entity.Property(e => e.F_cre).HasColumnName("F_CRE")
            .HasColumnType("DATE");

        entity.Property(e => e.F_mod).HasColumnName("F_MOD")
            .HasColumnType("DATE");
    }

}
