/*
 * Maps the GGCLICONTDEF entity onto its table for ContextoDeDatos. Each row links a GGCLIPR parent
 * to an RSOCCONTAC contact, and Tip_dir is part of the link. The seven-column key puts both
 * parents' keys together with Tip_dir. Both relationships use ClientCascade, so EF deletes a
 * tracked row when either tracked parent is deleted. Like the other configurators, it is
 * registered as a singleton IConfiguradorDeContextoBd<ContextoDeDatos> for ControladorBD.SBD01.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGCLICONTDEF : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLICONTDEF>
{
  public override ControladorBD Controlador => ControladorBD.SBD01;

  public override void Configure(EntityTypeBuilder<GGCLICONTDEF> entity)
  {
    entity.ToTable("GGCLICONTDEF");

    // The first three columns are the GGCLIPR key and the last three are the RSOCCONTAC key. As a
    // result, the same contact may appear once for each Tip_dir of a parent.
    entity.HasKey(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod, e.Tip_dir, e.Rsocial_cod, e.Contactip_cod, e.Nombre })
        .HasName("GGCLICONTDEF_PK");

    // The columns and their order match the RSOCCONTAC foreign key further down. The GGCLIPR
    // foreign key columns already lead the primary key, so they need no separate index.
    entity.HasIndex(e => new { e.Rsocial_cod, e.Contactip_cod, e.Nombre }, "GGCLICONTDEF_RSOCCONTAC_FK_I");

    entity.Property(e => e.Empgrupo_cod)
        .HasMaxLength(4)
        .IsUnicode(false)
        .HasColumnName("EMPGRUPO_COD")
        .IsRequired();
    entity.Property(e => e.Tip_vc)
        .HasMaxLength(1)
        .IsUnicode(false)
        .HasColumnName("TIP_VC")
        .IsRequired();
    // No length or column type is given, so the mapping follows the CLR type of Ggclipr_cod.
    entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");
    // Tip_dir is part of the key, but no relationship in this configuration uses it.
    entity.Property(e => e.Tip_dir)
        .HasMaxLength(3)
        .IsUnicode(false)
        .HasColumnName("TIP_DIR")
        .IsRequired();
    entity.Property(e => e.Rsocial_cod)
        .HasMaxLength(20)
        .IsUnicode(false)
        .HasColumnName("RSOCIAL_COD")
        .IsRequired();
    entity.Property(e => e.Contactip_cod)
        .HasMaxLength(15)
        .IsUnicode(false)
        .HasColumnName("CONTACTIP_COD")
        .IsRequired();
    entity.Property(e => e.Nombre)
        .HasMaxLength(40)
        .IsUnicode(false)
        .HasColumnName("NOMBRE")
        .IsRequired();
    entity.Property(e => e.Usrnom_cre)
        .HasMaxLength(30)
        .IsUnicode(false)
        .HasColumnName("USRNOM_CRE");
    entity.Property(e => e.F_cre)
        .HasColumnType("DATE")
        .HasColumnName("F_CRE");
    entity.Property(e => e.Usrnom_mod)
        .HasMaxLength(30)
        .IsUnicode(false)
        .HasColumnName("USRNOM_MOD");
    entity.Property(e => e.F_mod)
        .HasColumnType("DATE")
        .HasColumnName("F_MOD");
    // This column is not part of the key and has no IsRequired call, so its nullability follows
    // its CLR type.
    entity.Property(e => e.Sf_ggclicontdef)
        .HasMaxLength(18)
        .IsUnicode(false)
        .HasColumnName("SF_GGCLICONTDEF");

    entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGCLICONTDEFs)
        .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
        .OnDelete(DeleteBehavior.ClientCascade)
        .HasConstraintName("GGCLICONTDEF_GGCLIPR_FK");

    // Nombre is both a key column and a foreign key column. If a tracked RSOCCONTAC is deleted, EF
    // deletes the tracked GGCLICONTDEF rows that reference it.
    entity.HasOne(d => d.RSOCCONTAC).WithMany(p => p.GGCLICONTDEFs)
        .HasForeignKey(d => new { d.Rsocial_cod, d.Contactip_cod, d.Nombre })
        .OnDelete(DeleteBehavior.ClientCascade)
        .HasConstraintName("GGCLICONTDEF_RSOCCONTAC_FK");
  }
}
