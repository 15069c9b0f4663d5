using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GGCLATIP table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGCLATIP : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLATIP>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GGCLATIP> entity)
    {
        entity.ToTable("GGCLATIP");

        entity.HasKey(e => new { e.Tip_vc, e.Cod })
            .HasName("GGCLATIP_PK");

        entity.Property(e => e.Tip_vc).IsUnicode(false).IsRequired().HasColumnName("TIP_VC");
        entity.Property(e => e.Cod).IsUnicode(false).IsRequired().HasColumnName("COD");
        entity.Property(e => e.Descrip).IsUnicode(false).HasColumnName("DESCRIP");
        entity.Property(e => e.Num_sn).IsUnicode(false).HasColumnName("NUM_SN");
        entity.Property(e => e.N_digitos).HasColumnName("N_DIGITOS");
        entity.Property(e => e.N_decim).HasColumnName("N_DECIM");
        entity.Property(e => e.Codlibre_sn).IsUnicode(false).HasColumnName("CODLIBRE_SN");
        entity.Property(e => e.Obliclipr_sn).IsUnicode(false).HasColumnName("OBLICLIPR_SN");
        entity.Property(e => e.Tip_vc_pad).IsUnicode(false).HasColumnName("TIP_VC_PAD");
        entity.Property(e => e.Ggclatip_pad).IsUnicode(false).HasColumnName("GGCLATIP_PAD");
        entity.Property(e => e.Clasif_sn).IsUnicode(false).HasColumnName("CLASIF_SN");
        entity.Property(e => e.Obliofe_sno).IsUnicode(false).HasColumnName("OBLIOFE_SNO");
        entity.Property(e => e.Obliped_sno).IsUnicode(false).HasColumnName("OBLIPED_SNO");
        entity.Property(e => e.Oblialb_sno).IsUnicode(false).HasColumnName("OBLIALB_SNO");
        entity.Property(e => e.Obliage_sno).IsUnicode(false).HasColumnName("OBLIAGE_SNO");
        entity.Property(e => e.Ggclatip_agr).IsUnicode(false).HasColumnName("GGCLATIP_AGR");
        entity.Property(e => e.Ggclasif_agr).IsUnicode(false).HasColumnName("GGCLASIF_AGR");
        entity.Property(e => e.Multiple_sn).IsUnicode(false).HasColumnName("MULTIPLE_SN");
        entity.Property(e => e.Oblirhsoc_sno).IsUnicode(false).HasColumnName("OBLIRHSOC_SNO");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.Oblirsoc_sno).IsUnicode(false).HasColumnName("OBLIRSOC_SNO");
        entity.Property(e => e.Orden).HasColumnName("ORDEN");
        entity.Property(e => e.Oblicta_sno).IsUnicode(false).HasColumnName("OBLICTA_SNO");
        entity.Property(e => e.Oblinok_sno).IsUnicode(false).HasColumnName("OBLINOK_SNO");
        entity.Property(e => e.Oblinok_tipo).IsUnicode(false).HasColumnName("OBLINOK_TIPO");
        entity.Property(e => e.Obliaie_sno).IsUnicode(false).HasColumnName("OBLIAIE_SNO");
        entity.Property(e => e.Oblierg_sno).IsUnicode(false).HasColumnName("OBLIERG_SNO");
        entity.Property(e => e.Obliins_sno).IsUnicode(false).HasColumnName("OBLIINS_SNO");
        entity.Property(e => e.Obliobj_sno).IsUnicode(false).HasColumnName("OBLIOBJ_SNO");
        entity.Property(e => e.Oblisub_sno).IsUnicode(false).HasColumnName("OBLISUB_SNO");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.GGCLASIF).WithMany(p => p.GGCLATIPs)
            .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_agr, d.Ggclasif_agr })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLATIP_GGCLASIF_AGR_FK");
        entity.HasOne(d => d.GGCLATIP_GGCLATIP_PAD_Navigation).WithMany(p => p.Inverse_GGCLATIP_GGCLATIP_PADs_Navigation)
            .HasForeignKey(d => new { d.Tip_vc_pad, d.Ggclatip_pad })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLATIP_GGCLATIP_PAD_FK");
    }
}
