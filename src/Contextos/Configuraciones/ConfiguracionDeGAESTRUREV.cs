/*
 * Maps the GAESTRUREV entity onto its table for EF Core and is registered as a singleton
 * configurator through the Servicio attribute. Configure sets a three-column key, an index, the
 * column mappings and two relationships. One relationship links each row to GAART through the
 * first two key columns, and the other links it to GAUNITIP through Gaunitip_base.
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
/// Configuración para el modelo GAESTRUREV.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGAESTRUREV : ConfiguradorDeContextoBd<ContextoDeDatos, GAESTRUREV>
{
    /// <summary>
    /// Obtiene el controlador de la base de datos.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Libre;

    /// <summary>
    /// Configurar el modelo del GAESTRUREV.
    /// </summary>
    /// <param name="entity">Builder de la entidad.</param>
    public override void Configure(EntityTypeBuilder<GAESTRUREV> entity)
    {
        entity.ToTable("GAESTRUREV");

        // Key order is group, article, revision date. One group and article therefore hold one row
        // per date, so two revisions on different dates make two rows.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Gaart_cod, e.F_revision })
            .HasName("GAESTRUREV_PK");

        // Indexes the foreign-key column used by the GAUNITIP relationship, under the explicit
        // name GAESTRUREV_GAUNITIP_FK_I.
        entity.HasIndex(e => new { e.Gaunitip_base }, "GAESTRUREV_GAUNITIP_FK_I");

        entity.Property(e => e.Empgrupo_cod).HasColumnName("EMPGRUPO_COD").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Gaart_cod).HasColumnName("GAART_COD").HasMaxLength(20).IsUnicode(false).IsRequired();

        // F_revision is part of the key and is stored as DATE.
        entity.Property(e => e.F_revision).HasColumnName("F_REVISION").HasColumnType("DATE");

        entity.Property(e => e.Revision_cod).HasColumnName("REVISION_COD").HasMaxLength(10).IsUnicode(false);

        entity.Property(e => e.Obser).HasColumnName("OBSER").HasMaxLength(400).IsUnicode(false);

        entity.Property(e => e.C_basestru).HasColumnName("C_BASESTRU");

        // This required column is the foreign key for the GAUNITIP relationship configured below.
        entity.Property(e => e.Gaunitip_base).HasColumnName("GAUNITIP_BASE").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Usrnom_cre).HasColumnName("USRNOM_CRE").HasMaxLength(30).IsUnicode(false);

        entity.Property(e => e.Usrnom_mod).HasColumnName("USRNOM_MOD").HasMaxLength(30).IsUnicode(false);

        entity.Property(e => e.F_cre).HasColumnName("F_CRE").HasColumnType("DATE");

        entity.Property(e => e.F_mod).HasColumnName("F_MOD").HasColumnType("DATE");

        // ClientCascade makes EF delete tracked GAESTRUREV rows when their GAART is deleted in the
        // context; the database constraint gets no cascade.
        entity.HasOne(d => d.GAART).WithMany(p => p.GAESTRUREVs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GAESTRUREV_GAART_FK");

        // ClientSetNull acts only on entities the context tracks. It asks for no database-side
        // action when a GAUNITIP is deleted.
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GAESTRUREVs)
            .HasForeignKey(d => new { d.Gaunitip_base })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GAESTRUREV_GAUNITIP_FK");
    }
}
