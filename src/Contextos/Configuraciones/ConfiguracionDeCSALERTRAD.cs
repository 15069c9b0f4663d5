/*
 * Maps the CSALERTRAD entity to its table for ContextoDeDatos. The class declares the Sqlite
 * controller, and its Servicio attribute names a singleton
 * IConfiguradorDeContextoBd<ContextoDeDatos>, the service type that ContextoDeDatos receives as a
 * collection. Configure sets a three-column composite key and two named indexes. It also sets each
 * property's column name, length and required flag, and an optional link from Param to a PARAM
 * entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// One instance is shared for the container's lifetime, so the class keeps no per-context state,
/// and the empty constructor lets it be built with no dependencies.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeCSALERTRAD : ConfiguradorDeContextoBd<ContextoDeDatos, CSALERTRAD>
{
    /// <summary>
    /// Declares Sqlite as the controller for this mapping; SQLite itself does not enforce declared
    /// string lengths, so the HasMaxLength calls below act as model metadata rather than a database
    /// check.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Sqlite;

    public ConfiguracionDeCSALERTRAD()
    {

    }

    public override void Configure(EntityTypeBuilder<CSALERTRAD> entity)
    {
        entity.ToTable("CSALERTRAD");

        // Rows are unique only on the combination of the three columns, so the same Cod may appear
        // once for each Idiomas_cod within each Formato.
        entity.HasKey(e => new { e.Formato, e.Cod, e.Idiomas_cod })
            .HasName("CSALERTRAD_PK");

        // Idiomas_cod is the last key column, so the key cannot serve lookups by Idiomas_cod
        // alone, and this separate index can; no relationship for Idiomas_cod is configured here.
        entity.HasIndex(e => new { e.Idiomas_cod }, "CSALERTRAD_IDIOMAS_FK_I");

        // Covers the foreign key column used by the relationship configured at the end of
        // Configure.
        entity.HasIndex(e => new { e.Param }, "CSALERTRAD_PARAM_FK_I");

        entity.Property(e => e.Formato)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("FORMATO")
            .IsRequired();

        entity.Property(e => e.Cod)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("COD")
            .IsRequired();

        entity.Property(e => e.Idiomas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("IDIOMAS_COD")
            .IsRequired();

        // Traduc and the five Texto_alter columns allow up to 4000 characters each, but only
        // Traduc is required.
        entity.Property(e => e.Traduc)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TRADUC")
            .IsRequired();

        // Boton1 is required while Boton2 to Boton5 may be null, so every row carries at least the
        // first one.
        entity.Property(e => e.Boton1)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("BOTON1")
            .IsRequired();

        entity.Property(e => e.Boton2)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("BOTON2");

        entity.Property(e => e.Boton3)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("BOTON3");

        entity.Property(e => e.Boton4)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("BOTON4");

        entity.Property(e => e.Boton5)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("BOTON5");

        // N_boton_def gets only a column name, so its store type and nullability follow the
        // property's CLR type.
        entity.Property(e => e.N_boton_def).HasColumnName("N_BOTON_DEF");

        entity.Property(e => e.Tipo)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIPO");

        entity.Property(e => e.Titulo)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("TITULO");

        entity.Property(e => e.Param)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("PARAM");

        entity.Property(e => e.Texto_alter_1)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TEXTO_ALTER_1");

        entity.Property(e => e.Texto_alter_2)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TEXTO_ALTER_2");

        entity.Property(e => e.Texto_alter_3)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TEXTO_ALTER_3");

        entity.Property(e => e.Texto_alter_4)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TEXTO_ALTER_4");

        entity.Property(e => e.Texto_alter_5)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TEXTO_ALTER_5");

        // Both date columns are typed DATE explicitly and are left optional.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // Param is not required, so a row may have no PARAM. ClientSetNull adds no database
        // cascade: deleting a PARAM sets Param to null only on dependents the context is tracking.
        // Untracked rows that still reference it are left to the database constraint.
        entity.HasOne(d => d.PARAM).WithMany(p => p.CSALERTRADs)
            .HasForeignKey(d => new { d.Param })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("CSALERTRAD_PARAM_FK");
    }
}
