/*
 * Maps the GACODTIP entity onto the GACODTIP table for EF Core. The Servicio attribute declares it
 * as a singleton IConfiguradorDeContextoBd<ContextoDeDatos>. Its Configure method receives the
 * entity builder and sets a one-column key, column names, lengths, non-Unicode storage and
 * database defaults.
 */
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Configuración para el modelo GACODTIP.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGACODTIP : ConfiguradorDeContextoBd<ContextoDeDatos, GACODTIP>
{
    /// <summary>
    /// Obtiene el controlador de la base de datos.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Libre;

    /// <summary>
    /// Configurar el modelo del GACODTIP.
    /// </summary>
    /// <param name="entity">Builder de la entidad.</param>
    public override void Configure(EntityTypeBuilder<GACODTIP> entity)
    {
        entity.ToTable("GACODTIP");

        // The anonymous type has one member, so the key is just Cod, under the constraint name
        // GACODTIP_PK.
        entity.HasKey(e => new { e.Cod })
            .HasName("GACODTIP_PK");

        // IsUnicode(false) maps the string to a non-Unicode column type, and HasMaxLength(6) caps
        // it at 6 characters.
        entity.Property(e => e.Cod).HasColumnName("COD").HasMaxLength(6).IsUnicode(false).IsRequired();

        // Because the default is SQL text, EF leaves the column out of an INSERT when Num_sn is
        // null, and the database stores 'N'.
        entity.Property(e => e.Num_sn).HasColumnName("NUM_SN").HasMaxLength(1).IsUnicode(false).IsRequired()
            .HasDefaultValueSql("'N' ");

        // With no length or required call, the column type and nullability follow the CLR
        // property.
        entity.Property(e => e.N_digitos).HasColumnName("N_DIGITOS");

        // It is required but has no default, so every insert must carry a value.
        entity.Property(e => e.Automatico_sn).HasColumnName("AUTOMATICO_SN").HasMaxLength(1).IsUnicode(false).IsRequired();

        entity.Property(e => e.Usrnom_cre).HasColumnName("USRNOM_CRE").HasMaxLength(30).IsUnicode(false);

        entity.Property(e => e.Usrnom_mod).HasColumnName("USRNOM_MOD").HasMaxLength(30).IsUnicode(false);

        // Fixes the store type to DATE rather than the provider's default mapping for the
        // property.
        entity.Property(e => e.F_cre).HasColumnName("F_CRE").HasColumnType("DATE");

        entity.Property(e => e.F_mod).HasColumnName("F_MOD").HasColumnType("DATE");

        entity.Property(e => e.Agrupacion).HasColumnName("AGRUPACION").HasMaxLength(1).IsUnicode(false);

        // Takes the same 'N' database default as Num_sn.
        entity.Property(e => e.Cod_unico_sn).HasColumnName("COD_UNICO_SN").HasMaxLength(1).IsUnicode(false).IsRequired()
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.Oblig_sn).HasColumnName("OBLIG_SN").HasMaxLength(1).IsUnicode(false).IsRequired()
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.Gaclatip_obl).HasColumnName("GACLATIP_OBL").HasMaxLength(10).IsUnicode(false);

        entity.Property(e => e.Gaclasif_obl).HasColumnName("GACLASIF_OBL").HasMaxLength(400).IsUnicode(false);
    }
}
