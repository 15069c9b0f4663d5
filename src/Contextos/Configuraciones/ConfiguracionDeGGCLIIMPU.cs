using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GGCLIIMPU table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGCLIIMPU : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLIIMPU>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GGCLIIMPU> entity)
    {
        entity.ToTable("GGCLIIMPU");

        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggclipr_cod, e.Cfivatimpu_cod })
            .HasName("GGCLIIMPU_PK");

        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Tip_vc).IsUnicode(false).IsRequired().HasColumnName("TIP_VC");
        entity.Property(e => e.Ggclipr_cod).IsRequired().HasColumnName("GGCLIPR_COD");
        entity.Property(e => e.Cfivatimpu_cod).IsUnicode(false).IsRequired().HasColumnName("CFIVATIMPU_COD");
        entity.Property(e => e.Cfivalibro_cod).IsUnicode(false).HasColumnName("CFIVALIBRO_COD");
        entity.Property(e => e.Cfivaclase_cod).IsUnicode(false).HasColumnName("CFIVACLASE_COD");
        entity.Property(e => e.Cfivatip_cod).IsUnicode(false).HasColumnName("CFIVATIP_COD");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.N_decim_impupie).HasColumnName("N_DECIM_IMPUPIE");
        entity.Property(e => e.Emp_cod).IsUnicode(false).IsRequired().HasColumnName("EMP_COD");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.EMP).WithMany(p => p.GGCLIIMPUs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIIMPU_EMP_FK");
        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGCLIIMPUs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIIMPU_GGCLIPR_FK");
    }
}
