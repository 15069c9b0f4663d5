/*
 * Maps the GACODBAR entity, which holds the codes of an article, onto the Oracle table of the same
 * name for ContextoDeDatos. Each row has a four-part key and belongs to both a GAART article and a
 * GACODTIP code type. Deleting an article cascades in EF to its tracked codes.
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
public class ConfiguracionDeGACODBAR : ConfiguradorDeContextoBd<ContextoDeDatos, GACODBAR>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;
    
    public override void Configure(EntityTypeBuilder<GACODBAR> entity)
    {
        entity.ToTable("GACODBAR");

        // Four-part key, so the same Cod can appear more than once if it differs in group, article
        // or code type.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Gaart_cod, e.Gacodtip_cod, e.Cod }).HasName("GACODBAR_PK");

        // Covers group, code type and code without the article, so a row can be looked up by its
        // code alone.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gacodtip_cod, e.Cod }, "GACODBAR_COD_FK_I");

        entity.HasIndex(e => new { e.Gacodtip_cod }, "GACODBAR_GACODTIP_FK_I");

        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMPGRUPO_COD");

        entity.Property(e => e.Gaart_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GAART_COD");

        entity.Property(e => e.Gacodtip_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GACODTIP_COD");

        entity.Property(e => e.Cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");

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

        // No relationship is configured for this column here, so it is stored as a plain value.
        entity.Property(e => e.Gaunitip_pr)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_PR");

        // ClientCascade: when a tracked GAART is deleted, EF also deletes its tracked GACODBAR
        // rows, and no cascade is declared for the database.
        entity.HasOne(d => d.GAART).WithMany(p => p.GACODBARs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GACODBAR_GAART_FK");

        // Links the row to its code type through Gacodtip_cod, which is also part of the primary
        // key.
        entity.HasOne(d => d.GACODTIP).WithMany(p => p.GACODBARs)
            .HasForeignKey(d => new { d.Gacodtip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GACODBAR_GACODTIP_FK");
    }
}
