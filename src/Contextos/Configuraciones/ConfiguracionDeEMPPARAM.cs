using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the EMPPARAM table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeEMPPARAM : ConfiguradorDeContextoBd<ContextoDeDatos, EMPPARAM>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<EMPPARAM> entity)
    {
        entity.ToTable("EMPPARAM");

        entity.HasKey(e => new { e.Param, e.N_sec })
            .HasName("EMPPARAM_PK");

        entity.Property(e => e.Param).IsUnicode(false).IsRequired().HasColumnName("PARAM");
        entity.Property(e => e.N_sec).IsRequired().HasColumnName("N_SEC");
        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod).IsUnicode(false).HasColumnName("EMP_COD");
        entity.Property(e => e.Usrnom_cod).IsUnicode(false).HasColumnName("USRNOM_COD");
        entity.Property(e => e.Valor).IsUnicode(false).HasColumnName("VALOR");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.EMP).WithMany(p => p.EMPPARAMs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("EMPPARAM_EMP_FK");
        entity.HasOne(d => d.PARAM).WithMany(p => p.EMPPARAMs)
            .HasForeignKey(d => new { d.Param })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("EMPPARAM_PARAM_FK");
        entity.HasOne(d => d.USRNOM).WithMany(p => p.EMPPARAMs)
            .HasForeignKey(d => new { d.Usrnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("EMPPARAM_USRNOM_FK");
    }
}
