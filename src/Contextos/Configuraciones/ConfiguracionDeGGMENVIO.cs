/*
 * Maps the GGMENVIO entity onto its Oracle table, with a single-column key and one link to
 * GGCLIPR. It is registered like the other configurators for ContextoDeDatos, and Configure fills
 * in the GGMENVIO builder.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GGMENVIO table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGMENVIO : ConfiguradorDeContextoBd<ContextoDeDatos, GGMENVIO>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GGMENVIO> entity)
    {
        entity.ToTable("GGMENVIO");

        // The key is COD alone and is not scoped by company group, which is why GGEMP's links to
        // GGMENVIO use one column.
        entity.HasKey(e => new { e.Cod })
            .HasName("GGMENVIO_PK");

        entity.Property(e => e.Cod).IsUnicode(false).IsRequired().HasColumnName("COD");
        entity.Property(e => e.Descrip).IsUnicode(false).HasColumnName("DESCRIP");
        // Empgrupo_cod, Tip_vc and Ggclipr_prove together form the GGCLIPR foreign key. If any of
        // the three is null, EF treats the link as unset and GGCLIPR stays null.
        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Tip_vc).IsUnicode(false).HasColumnName("TIP_VC");
        entity.Property(e => e.Ggclipr_prove).HasColumnName("GGCLIPR_PROVE");
        entity.Property(e => e.N_coppack).HasColumnName("N_COPPACK");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.Opcion_albenv).IsUnicode(false).HasColumnName("OPCION_ALBENV");
        entity.Property(e => e.Color_fondo).IsUnicode(false).HasColumnName("COLOR_FONDO");
        // H_RECOGIDA is an Oracle DATE, so it is read and written as a full DateTime, with the
        // date and the time to the second.
        entity.Property(e => e.H_recogida).HasColumnType("DATE").HasColumnName("H_RECOGIDA");
        entity.Property(e => e.Obser).IsUnicode(false).HasColumnName("OBSER");
        entity.Property(e => e.Hist_sn).IsUnicode(false).HasColumnName("HIST_SN");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGMENVIOs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_prove })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGMENVIO_GGCLIPR_FK");
    }
}
