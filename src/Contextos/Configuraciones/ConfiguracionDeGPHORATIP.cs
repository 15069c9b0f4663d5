/*
 * Maps the GPHORATIP entity onto its Oracle table through EF Core's fluent API. It sets a
 * single-column key, two named indexes, and column names, lengths and nullability. It also links
 * each row to an optional GPTRABTIP parent.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeGPHORATIP : ConfiguradorDeContextoBd<ContextoDeDatos, GPHORATIP>
{
    /// <summary>
    /// Marks these mappings as written for the Oracle controller, which is why columns such as
    /// F_CRE use the Oracle DATE type.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GPHORATIP> entity)
    {
        entity.ToTable("GPHORATIP");

        // The primary key is only the four-character code, and HasName gives its constraint the
        // database name GPHORATIP_PK.
        entity.HasKey(e => new { e.Cod })
            .HasName("GPHORATIP_PK");

        // Each foreign-key-style column gets its own named index, but only Gptrabtip_cod is also
        // bound to a navigation further down.
        entity.HasIndex(e => new { e.Gphoraclas_cod }, "GPHORATIP_GPHORACLAS_FK_I");
        entity.HasIndex(e => new { e.Gptrabtip_cod }, "GPHORATIP_GPTRABTIP_FK_I");

        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");
        entity.Property(e => e.Descrip)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");
        entity.Property(e => e.Dispo_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("DISPO_SN");
        entity.Property(e => e.Gphoraclas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GPHORACLAS_COD");
        entity.Property(e => e.Gptrabtip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GPTRABTIP_COD");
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

        // With ClientSetNull, deleting a tracked GPTRABTIP makes EF set Gptrabtip_cod to null on
        // loaded child rows, and the constraint itself gets no database cascade. This fits because
        // that column is not marked required.
        entity.HasOne(d => d.GPTRABTIP).WithMany(p => p.GPHORATIPs)
            .HasForeignKey(d => new { d.Gptrabtip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPHORATIP_GPTRABTIP_FK");
    }
}
