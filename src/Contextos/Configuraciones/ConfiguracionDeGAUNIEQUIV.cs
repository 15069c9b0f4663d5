/*
 * Maps the GAUNIEQUIV entity onto its SQL Server table for ContextoDeDatos using EF Core's fluent
 * API. Each row pairs two GAUNITIP codes under a composite key. Both codes are also foreign keys
 * back to GAUNITIP, so the entity carries two separate relationships to that one table. The
 * remaining columns hold a factor, a restriction text and audit fields.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGAUNIEQUIV : ConfiguradorDeContextoBd<ContextoDeDatos, GAUNIEQUIV>
{
    public override ControladorBD Controlador => ControladorBD.SQLSERVER;

    public override void Configure(
        Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<GAUNIEQUIV> entity)
    {
        entity.ToTable("GAUNIEQUIV");

        // Key order matters: (A, B) and (B, A) are distinct rows, and each ordered pair can appear
        // only once.
        entity.HasKey(e => new { e.Gaunitip_cod_1, e.Gaunitip_cod_2 })
            .HasName("GAUNIEQUIV_PK");

        // Gaunitip_cod_2 is the second key column, so the key cannot serve lookups on it alone;
        // this index covers those, including the second foreign key.
        entity.HasIndex(e => e.Gaunitip_cod_2, "GAUNIEQUIV_GAUNITIP_UNITIP2_1");

        entity.Property(e => e.Gaunitip_cod_1)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GAUNITIP_COD_1");

        entity.Property(e => e.Gaunitip_cod_2)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GAUNITIP_COD_2");

        // EF leaves this column out of an INSERT when Factor12 holds its CLR default, so the
        // database fills in 1.
        entity.Property(e => e.Factor12)
            .HasDefaultValueSql("1 ")
            .HasColumnName("FACTOR12");

        entity.Property(e => e.Restric)
            .HasMaxLength(400)
            .IsUnicode(false)
            .HasColumnName("RESTRIC");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // A DATE column keeps no time of day.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        // ClientSetNull makes EF clear the key on tracked dependents in memory, and gives the
        // database no cascade rule.
        entity.HasOne(d => d.GAUNITIP)
            .WithMany(p => p.GAUNIEQUIVs)
            .HasForeignKey(d => new { d.Gaunitip_cod_1 })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GAUNIEQUIV_GAUNITIP_FK");

        // A second relationship to the same principal needs its own pair of navigations, so it
        // cannot share GAUNIEQUIVs.
        entity.HasOne(d => d.GAUNITIP_GAUNITIP_COD_2_Navigation)
             .WithMany(p => p.Inverse_GAUNIEQUIV_GAUNITIP_COD_2s_Navigation)
             .HasForeignKey(d => new { d.Gaunitip_cod_2 })
             .OnDelete(DeleteBehavior.ClientSetNull)
             .HasConstraintName("GAUNIEQUIV_GAUNITIP_UNITIP2_FK");
    }

}
