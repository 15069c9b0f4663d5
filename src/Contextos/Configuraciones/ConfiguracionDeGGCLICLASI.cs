/*
 * Maps the GGCLICLASI entity onto its table for ContextoDeDatos: the table name, a four-column
 * composite key, three named indexes, column lengths and types, and four foreign-key
 * relationships. The class is registered as a singleton IConfiguradorDeContextoBd<ContextoDeDatos>
 * and reports ControladorBD.SBD01 through Controlador. Configure takes the EntityTypeBuilder for
 * GGCLICLASI and applies every setting to it.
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
public class ConfiguracionDeGGCLICLASI : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLICLASI>
{
  public override ControladorBD Controlador => ControladorBD.SBD01;

  public override void Configure(EntityTypeBuilder<GGCLICLASI> entity)
  {
    entity.ToTable("GGCLICLASI");

    // The key is the parent GGCLIPR key (Empgrupo_cod, Tip_vc, Cod) plus Ggclatip_cod, so each
    // parent can hold at most one row per Ggclatip_cod value.
    entity.HasKey(e => new { e.Empgrupo_cod, e.Tip_vc, e.Cod, e.Ggclatip_cod })
        .HasName("GGCLICLASI_PK");

    // The columns and their order match the GGCLASIF foreign key further down, so the database can
    // use this index for that constraint.
    entity.HasIndex(e => new { e.Tip_vc, e.Ggclatip_cod, e.Ggclasif_cod }, "GGCLICLA_GGCLASIF_FK_I");

    // No relationship in this configuration uses the optional *_opc columns; they only take part
    // in this index.
    entity.HasIndex(e => new { e.Tip_vc_opc, e.Ggclatip_opc, e.Ggclasif_cod }, "GGCLICLA_GGCLASIF_FK_I_2");

    entity.HasIndex(e => new { e.Gaunitip_cod }, "GGCLICLASI_GAUNITIP_FK_I");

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
    // No length or column type is given, so the mapping follows Cod's CLR type.
    entity.Property(e => e.Cod).HasColumnName("COD");
    entity.Property(e => e.Ggclatip_cod)
        .HasMaxLength(10)
        .IsUnicode(false)
        .HasColumnName("GGCLATIP_COD")
        .IsRequired();
    // This and the properties after it have no IsRequired call, so their nullability follows the
    // CLR property types.
    entity.Property(e => e.Tip_vc_opc)
        .HasMaxLength(1)
        .IsUnicode(false)
        .HasColumnName("TIP_VC_OPC");
    entity.Property(e => e.Ggclatip_opc)
        .HasMaxLength(10)
        .IsUnicode(false)
        .HasColumnName("GGCLATIP_OPC");
    entity.Property(e => e.Ggclasif_cod)
        .HasMaxLength(10)
        .IsUnicode(false)
        .HasColumnName("GGCLASIF_COD");
    entity.Property(e => e.Valor)
        .HasMaxLength(40)
        .IsUnicode(false)
        .HasColumnName("VALOR");
    entity.Property(e => e.Gaunitip_cod)
        .HasMaxLength(4)
        .IsUnicode(false)
        .HasColumnName("GAUNITIP_COD");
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

    // This foreign key reuses Tip_vc and Ggclatip_cod, which also belong to the primary key and to
    // the GGCLATIP foreign key, so changing those values affects several relationships at once.
    entity.HasOne(d => d.GGCLASIF).WithMany(p => p.GGCLICLASIs)
        .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_cod, d.Ggclasif_cod })
        .OnDelete(DeleteBehavior.ClientSetNull)
        .HasConstraintName("GGCLICLA_GGCLASIF_FK");

    entity.HasOne(d => d.GGCLATIP).WithMany(p => p.GGCLICLASIs)
        .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_cod })
        .OnDelete(DeleteBehavior.ClientSetNull)
        .HasConstraintName("GGCLICLA_GGCLATIP_FK");

    // ClientCascade makes EF delete the GGCLICLASI rows it is tracking when their GGCLIPR is
    // deleted. For example, deleting a tracked parent with key (X, Y, 5) marks every tracked child
    // with Empgrupo_cod X, Tip_vc Y and Cod 5 as deleted.
    entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGCLICLASIs)
        .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Cod })
        .OnDelete(DeleteBehavior.ClientCascade)
        .HasConstraintName("GGCLICLA_GGCLIPR_FK");

    entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GGCLICLASIs)
        .HasForeignKey(d => new { d.Gaunitip_cod })
        .OnDelete(DeleteBehavior.ClientSetNull)
        .HasConstraintName("GGCLICLASI_GAUNITIP_FK");
  }
}
