/*
 * Maps the GACLATIP entity onto the Oracle table of the same name for ContextoDeDatos, setting its
 * key, indexes, column sizes, database defaults and three relationships. Configure receives the
 * entity builder and works in a fixed order: table, primary key, indexes, one block per column,
 * then the foreign keys. The indexes and foreign keys reuse the same column sets, so their names
 * and column orders are kept in step with each other. Most flag columns follow one pattern: one
 * non-Unicode character, required, with an SQL default.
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
/// Registered under the configurator interface for ContextoDeDatos with singleton lifetime, so one
/// instance serves every context; the class has no fields, so nothing is shared between contexts.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGACLATIP : ConfiguradorDeContextoBd<ContextoDeDatos, GACLATIP>
{
    /// <summary>
    /// Returns Oracle as the database engine for this configurator.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Oracle;
    
    public override void Configure(EntityTypeBuilder<GACLATIP> entity)
    {
        entity.ToTable("GACLATIP");

        // Single-column key on Cod; the constraint name is set explicitly so the model uses
        // GACLATIP_PK rather than a name EF would generate.
        entity.HasKey(e => e.Cod).HasName("GACLATIP_PK");

        // The column order (Gaclatip_agr, Gaclasif_agr) matches the composite foreign key to
        // GACLASIF configured at the end.
        entity.HasIndex(e => new { e.Gaclatip_agr, e.Gaclasif_agr }, "GACLATIP_GACLASIF_FK_I");

        entity.HasIndex(e => new { e.Gaclatip_pad }, "GACLATIP_GACLATIP_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_cod }, "GACLATIP_GAUNITIP_FK_I");

        entity.Property(e => e.Cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");

        entity.Property(e => e.Descrip)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");

        // Flag pattern for this and the other _sn and _sno columns: if the property is null on
        // insert, EF leaves the column out of the INSERT and the database supplies 'N'.
        entity.Property(e => e.Num_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("NUM_SN");

        // No length or column type is given, so the mapping comes from the property's CLR type in
        // the model.
        entity.Property(e => e.N_digitos)
            .HasColumnName("N_DIGITOS");

        entity.Property(e => e.N_decim)
            .HasColumnName("N_DECIM");

        entity.Property(e => e.Codlibre_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("CODLIBRE_SN");

        entity.Property(e => e.Obliart_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLIART_SN");

        entity.Property(e => e.Oblilot_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLILOT_SN");

        // Holds the Cod of another GACLATIP row and feeds the self-referencing relationship below;
        // null means the row has no parent.
        entity.Property(e => e.Gaclatip_pad)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GACLATIP_PAD");

        entity.Property(e => e.Gaunitip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_COD");

        entity.Property(e => e.Obliartcom_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLIARTCOM_SN");

        entity.Property(e => e.Oblilotcom_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLILOTCOM_SN");

        entity.Property(e => e.Obliges_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLIGES_SN");

        entity.Property(e => e.Obligescom_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("OBLIGESCOM_SN");

        entity.Property(e => e.Gaclatip_agr)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GACLATIP_AGR");

        entity.Property(e => e.Gaclasif_agr)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GACLASIF_AGR");

        // Unlike the other flags, this one defaults to 'S' when the property is left null on
        // insert.
        entity.Property(e => e.Modifart_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'S' ")
            .HasColumnName("MODIFART_SN");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // Mapped to Oracle DATE, the same as F_mod and F_baja.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        entity.Property(e => e.Orden)
            .HasColumnName("ORDEN");

        entity.Property(e => e.Gpmaq_sno)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("GPMAQ_SNO");

        entity.Property(e => e.Gpoper_sno)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("GPOPER_SNO");

        // Follows the same one-character flag pattern with a default of 'N', even though the name
        // lacks the _sn suffix.
        entity.Property(e => e.Gaartclasi_copiar)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("GAARTCLASI_COPIAR");

        entity.Property(e => e.F_baja)
            .HasColumnType("DATE")
            .HasColumnName("F_BAJA");

        // Two-column key into GACLASIF. With ClientSetNull, deleting a tracked GACLASIF makes EF
        // set both properties to null on tracked GACLATIP rows, and no cascade is declared for the
        // database.
        entity.HasOne(d => d.GACLASIF).WithMany(p => p.GACLATIPs)
            .HasForeignKey(d => new { d.Gaclatip_agr, d.Gaclasif_agr })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GACLATIP_GACLASIF_FK");

        // Self-reference that builds a parent/child hierarchy: Gaclatip_pad points at a parent's
        // Cod, and the inverse collection lists the children. Deleting a tracked parent nulls
        // Gaclatip_pad on tracked children.
        entity.HasOne(d => d.GACLATIP_GACLATIP_PAD_Navigation).WithMany(p => p.Inverse_GACLATIP_GACLATIP_PADs_Navigation)
            .HasForeignKey(d => new { d.Gaclatip_pad })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GACLATIP_GACLATIP_FK");

        // Optional link to GAUNITIP through the four-character Gaunitip_cod, with the same delete
        // handling as the other two relationships.
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GACLATIPs)
            .HasForeignKey(d => new { d.Gaunitip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GACLATIP_GAUNITIP_FK");
    }
}
