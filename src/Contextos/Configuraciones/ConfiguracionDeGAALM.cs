using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GAALM table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGAALM : ConfiguradorDeContextoBd<ContextoDeDatos, GAALM>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GAALM> entity)
    {
        entity.ToTable("GAALM");

        entity.HasKey(e => new { e.Empgrupo_cod, e.Gaart_cod, e.Gaalmnom_cod })
            .HasName("GAALM_PK");

        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Gaart_cod).IsUnicode(false).IsRequired().HasColumnName("GAART_COD");
        entity.Property(e => e.Gaalmnom_cod).IsUnicode(false).IsRequired().HasColumnName("GAALMNOM_COD");
        entity.Property(e => e.Pr_med).HasColumnName("PR_MED");
        entity.Property(e => e.C_exist1).HasColumnName("C_EXIST1");
        entity.Property(e => e.C_exist2).HasColumnName("C_EXIST2");
        entity.Property(e => e.C_stockmin).HasColumnName("C_STOCKMIN");
        entity.Property(e => e.C_stockmax).HasColumnName("C_STOCKMAX");
        entity.Property(e => e.C_stockreapr).HasColumnName("C_STOCKREAPR");
        entity.Property(e => e.C_totped1).HasColumnName("C_TOTPED1");
        entity.Property(e => e.C_totped2).HasColumnName("C_TOTPED2");
        entity.Property(e => e.C_totres1).HasColumnName("C_TOTRES1");
        entity.Property(e => e.C_totres2).HasColumnName("C_TOTRES2");
        entity.Property(e => e.Empgrupo_opc).IsUnicode(false).HasColumnName("EMPGRUPO_OPC");
        entity.Property(e => e.Gaalmnom_opc).IsUnicode(false).HasColumnName("GAALMNOM_OPC");
        entity.Property(e => e.Gaubic_ult).IsUnicode(false).HasColumnName("GAUBIC_ULT");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.C_lotemin).HasColumnName("C_LOTEMIN");
        entity.Property(e => e.Tipo_reapr).IsUnicode(false).HasColumnName("TIPO_REAPR");
        entity.Property(e => e.C_stockseg).HasColumnName("C_STOCKSEG");
        entity.Property(e => e.Gaubic_def).IsUnicode(false).HasColumnName("GAUBIC_DEF");
        entity.Property(e => e.C_stockaviso).HasColumnName("C_STOCKAVISO");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GAALMs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GAALM_GAALMNOM_FK");
        entity.HasOne(d => d.GAART).WithMany(p => p.GAALMs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GAALM_GAART_FK");
        entity.HasOne(d => d.GAUBIC).WithMany(p => p.GAALMs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod, d.Gaubic_def })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GAALM_GAUBIC_DEF_FK");
    }
}
