/*
 * Maps GPMAQGRUPO, the parent of GPMAQ, onto its Oracle table. It sets a four-part key, two named
 * indexes, and column sizes and nullability. It also links each group to a GPSECC section through
 * the first three key columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeGPMAQGRUPO : ConfiguradorDeContextoBd<ContextoDeDatos, GPMAQGRUPO>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GPMAQGRUPO> entity)
    {
        entity.ToTable("GPMAQGRUPO");

        // The key columns are ordered so the leading three form the GPSECC foreign key and the
        // full tuple is what GPMAQ rows reference. Reordering them would misalign both
        // relationships.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod, e.Cod })
            .HasName("GPMAQGRUPO_PK");

        // Both code columns are only indexed here, and no relationship is configured for either of
        // them in this mapping.
        entity.HasIndex(e => new { e.Gpcalentip_cod }, "GPMAQGRUPO_GPCALENTIP_FK_I");
        entity.HasIndex(e => new { e.Gpcostotip_cod }, "GPMAQGRUPO_GPCOSTOTIP_FK_I");

        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMP_COD");
        entity.Property(e => e.Gpsecc_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GPSECC_COD");
        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");
        entity.Property(e => e.Descrip)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");
        entity.Property(e => e.Gpcalentip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GPCALENTIP_COD");
        // Gpcostotip_cod has no IsRequired, so it may be null, whereas Gpcalentip_cod above must
        // always hold a value.
        entity.Property(e => e.Gpcostotip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GPCOSTOTIP_COD");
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

        // ClientCascade again: deleting a tracked GPSECC makes EF delete its loaded groups.
        // Through the GPMAQ mapping, EF then also deletes those groups' loaded machines.
        entity.HasOne(d => d.GPSECC).WithMany(p => p.GPMAQGRUPOs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GPMAQGRUPO_GPSECC_FK");
    }
}
