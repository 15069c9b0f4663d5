/*
 * Maps RSOCCONDI onto its table for ContextoDeDatos with Entity Framework Core, declaring a
 * two-column key, an index on Fpago_cod and the relationships to FPAGO and RSOCIAL. It is tagged
 * with Servicio for IConfiguradorDeContextoBd<ContextoDeDatos> and reports
 * ControladorBD.Integraciones. Configure sets the table, key, index and columns first and the two
 * relationships last.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeRSOCCONDI : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCCONDI>
{
    public override ControladorBD Controlador { get; } = ControladorBD.Integraciones;

    public override void Configure(EntityTypeBuilder<RSOCCONDI> entity)
    {
        entity.ToTable("RSOCCONDI");

        // The key is composite: a row is identified by Rsocial_cod together with Cod, so the same
        // Cod can recur under different Rsocial_cod values.
        entity.HasKey(e => new { e.Rsocial_cod, e.Cod }).HasName("RSOCCONDI_PK");

        // A named index on the foreign-key column, so lookups by Fpago_cod, including those
        // through the FPAGO relationship, can use it.
        entity.HasIndex(e => new { e.Fpago_cod }, "RSOCCONDI_FPAGO_FK_I");

        entity.Property(e => e.Rsocial_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("RSOCIAL_COD");

        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");

        entity.Property(e => e.Descrip)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");

        entity.Property(e => e.Fpago_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("FPAGO_COD");

        // No length or column type is given for the DIAPAG columns, so their types follow the CLR
        // properties and the provider's conventions.
        entity.Property(e => e.Diapag1).HasColumnName("DIAPAG1");

        entity.Property(e => e.Diapag2).HasColumnName("DIAPAG2");

        entity.Property(e => e.Diapag3).HasColumnName("DIAPAG3");

        entity.Property(e => e.Fin_mes_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("FIN_MES_SN");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        entity.Property(e => e.Diapag4).HasColumnName("DIAPAG4");

        // With ClientSetNull, the database constraint is created without cascade, and when an
        // FPAGO is deleted EF acts only on the dependents it is tracking.
        entity.HasOne(d => d.FPAGO).WithMany(p => p.RSOCCONDIs)
            .HasForeignKey(d => new { d.Fpago_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("RSOCCONDI_FPAGO_FK");

        // With ClientCascade, EF deletes tracked RSOCCONDI rows along with their RSOCIAL, while
        // the constraint itself is created in the database without cascade.
        entity.HasOne(d => d.RSOCIAL).WithMany(p => p.RSOCCONDIs)
            .HasForeignKey(d => new { d.Rsocial_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("RSOCCONDI_RSOCIAL_FK");
    }
}
