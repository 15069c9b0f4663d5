using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GGAUTDOC table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGAUTDOC : ConfiguradorDeContextoBd<ContextoDeDatos, GGAUTDOC>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GGAUTDOC> entity)
    {
        entity.ToTable("GGAUTDOC");

        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Modulo, e.Doctip, e.Opcion })
            .HasName("GGAUTDOC_PK");

        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod).IsUnicode(false).IsRequired().HasColumnName("EMP_COD");
        entity.Property(e => e.Modulo).IsUnicode(false).IsRequired().HasColumnName("MODULO");
        entity.Property(e => e.Doctip).IsUnicode(false).IsRequired().HasColumnName("DOCTIP");
        entity.Property(e => e.Opcion).IsUnicode(false).IsRequired().HasColumnName("OPCION");
        entity.Property(e => e.Plantilla).IsUnicode(false).HasColumnName("PLANTILLA");
        entity.Property(e => e.Tefect_lis).IsUnicode(false).HasColumnName("TEFECT_LIS");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.Tip_vc).IsUnicode(false).IsRequired().HasColumnName("TIP_VC");
        entity.Property(e => e.Hist_sn).IsUnicode(false).HasColumnName("HIST_SN");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.EMP).WithMany()
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGAUTDOC_EMP_FK");
    }
}
