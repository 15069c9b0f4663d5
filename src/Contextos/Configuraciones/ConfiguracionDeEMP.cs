/*
 * Maps the EMP entity onto the EMP table for Entity Framework Core: its two-part key, column
 * names, sizes and types, indexes, and five foreign-key relationships. The class is registered as
 * a singleton implementation of IConfiguradorDeContextoBd<ContextoDeDatos>, and Configure applies
 * every setting to the builder it receives in one pass. Three of the relationships reuse
 * Empgrupo_cod inside a composite foreign key, which ties each of those references to a row with
 * the same group code.
 */
using System.Linq.Expressions;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeEMP : ConfiguradorDeContextoBd<ContextoDeDatos, EMP>
    {
        /// <summary>
        /// Returns the Microsoft.Data.SqlClient member of ControladorBD; the DATE column types set
        /// below are SQL Server types.
        /// </summary>
        public override ControladorBD Controlador => ControladorBD.MicrosoftDataSqlClient;

        public override void Configure(EntityTypeBuilder<EMP> entity)
        {
            entity.ToTable("EMP");

            // The key is composite, so Cod is unique only together with Empgrupo_cod, and rows
            // with different Empgrupo_cod values may share a Cod.
            entity.HasKey(e => new { e.Empgrupo_cod, e.Cod }).HasName("EMP_PK");

            // Each of these indexes covers the columns of one foreign key configured below, in the
            // same order, so lookups by group plus referenced code can use it.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_art }, "EMP_ART_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cli }, "EMP_CLI_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_prove }, "EMP_PROVE_FK_I");

            entity.HasIndex(e => new { e.Rsocial_cod }, "EMP_RSOCIAL_FK_I");

            // Non-Unicode properties with a maximum length map to varchar(n) columns on SQL
            // Server, so the database rejects a 5-character Empgrupo_cod; this column and Cod are
            // required because they make up the key.
            entity.Property(e => e.Empgrupo_cod)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMPGRUPO_COD");

            entity.Property(e => e.Cod)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("COD");

            entity.Property(e => e.Nombre)
                .IsUnicode(false)
                .HasMaxLength(40)
                .HasColumnName("NOMBRE");

            entity.Property(e => e.Rsocial_cod)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(20)
                .HasColumnName("RSOCIAL_COD");

            entity.Property(e => e.Empgrupo_opc)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMPGRUPO_OPC");

            entity.Property(e => e.Emp_art)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMP_ART");

            entity.Property(e => e.Emp_prove)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMP_PROVE");

            entity.Property(e => e.Emp_cli)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMP_CLI");

            entity.Property(e => e.Logo)
                .IsUnicode(false)
                .HasMaxLength(100)
                .HasColumnName("LOGO");

            entity.Property(e => e.Usrnom_cre)
                .IsUnicode(false)
                .HasMaxLength(30)
                .HasColumnName("USRNOM_CRE");

            entity.Property(e => e.Usrnom_mod)
                .IsUnicode(false)
                .HasMaxLength(30)
                .HasColumnName("USRNOM_MOD");

            // DATE keeps only the calendar day, so any time part of F_cre or F_mod is lost on
            // save.
            entity.Property(e => e.F_cre)
                .HasColumnType("DATE")
                .HasColumnName("F_CRE");

            entity.Property(e => e.F_mod)
                .HasColumnType("DATE")
                .HasColumnName("F_MOD");

            entity.Property(e => e.Emp_proceso)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMP_PROCESO");

            entity.Property(e => e.Color_fondo)
                .IsUnicode(false)
                .HasMaxLength(30)
                .HasColumnName("COLOR_FONDO");

            entity.Property(e => e.Emp_per)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("EMP_PER");

            entity.Property(e => e.Certificado)
                .IsUnicode(false)
                .HasMaxLength(4000)
                .HasColumnName("CERTIFICADO");

            // The foreign key pairs this row's Empgrupo_cod with Emp_art, so the referenced row
            // has the same group code; when Emp_art is null there is no reference. ClientSetNull
            // sets up no cascade in the database, and EF only clears the foreign key of tracked
            // dependents when the principal is deleted.
            entity.HasOne(d => d.EMP_EMP_ART_Navigation)
                .WithMany(p => p.Inverse_EMP_EMP_ARTs_Navigation)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_art })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("EMP_ART_FK");

            entity.HasOne(d => d.EMP_EMP_CLI_Navigation)
                .WithMany(p => p.Inverse_EMP_EMP_CLIs_Navigation)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cli })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("EMP_CLI_FK");

            // The group link uses Empgrupo_cod alone, the same column that opens the key and the
            // three composite foreign keys.
            entity.HasOne(d => d.EMPGRUPO)
                .WithMany(p => p.EMPs)
                .HasForeignKey(d => d.Empgrupo_cod)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("EMP_EMPGRUPO_FK");

            entity.HasOne(d => d.EMP_EMP_PROVE_Navigation)
                .WithMany(p => p.Inverse_EMP_EMP_PROVEs_Navigation)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_prove })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("EMP_PROVE_FK");

            // Rsocial_cod is required, so each EMP row must point at an RSOCIAL row; lookups on
            // this key can use the single-column index EMP_RSOCIAL_FK_I.
            entity.HasOne(d => d.RSOCIAL)
                .WithMany(p => p.EMPs)
                .HasForeignKey(d => d.Rsocial_cod)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("EMP_RSOCIAL_FK");
        }
    }
}
