/*
 * Maps the FACVTOSV entity onto the FACVTOSV table for the ContextoDeDatos EF Core model. The
 * Servicio attribute registers the class as a singleton implementation of
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Configure receives the EF Core builder for
 * FACVTOSV. The mapping declares no key and names each configured property's column explicitly in
 * upper case. For string columns it also fixes the width, the non-Unicode storage and whether the
 * column may hold NULL.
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
/// Singleton lifetime means one instance serves every resolution, and the class keeps no state of
/// its own beyond what it passes to the builder.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFACVTOSV : ConfiguradorDeContextoBd<ContextoDeDatos, FACVTOSV>
{
    /// <summary>
    /// Yields the default value of ControladorBD; nothing in Configure reads it.
    /// </summary>
    public override ControladorBD Controlador { get => default; }

    public override void Configure(EntityTypeBuilder<FACVTOSV> entity)
    {
        entity.ToTable("FACVTOSV");

        // Because no key is declared, EF Core treats the type as keyless. Rows can be read by
        // queries but are not change-tracked, so SaveChanges cannot insert, update or delete them
        // through this mapping.
        entity.HasNoKey();

        // String columns share one pattern. HasMaxLength caps the length (4 characters here), and
        // IsUnicode(false) asks for a non-Unicode store type, such as varchar rather than
        // nvarchar. IsRequired marks the property non-nullable in the model.
        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMPGRUPO_COD");

        entity.Property(e => e.Emp_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMP_COD");

        entity.Property(e => e.Cfivalibro_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("CFIVALIBRO_COD");

        entity.Property(e => e.Factutipo_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("FACTUTIPO_COD");

        // A property given only a column name takes its store type from its CLR type through the
        // provider's conventions.
        entity.Property(e => e.Facturas_n_factura).HasColumnName("FACTURAS_N_FACTURA");

        entity.Property(e => e.N_sec).HasColumnName("N_SEC");

        // The store type is forced to DATE instead of the provider's default mapping for the CLR
        // type; Dsp_f_factura below does the same.
        entity.Property(e => e.F_vcto)
            .HasColumnType("DATE")
            .HasColumnName("F_VCTO");

        entity.Property(e => e.I_monext).HasColumnName("I_MONEXT");

        entity.Property(e => e.Monedas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("MONEDAS_COD");

        entity.Property(e => e.I_monemp).HasColumnName("I_MONEMP");

        // Without IsRequired, nullability follows the property's declared CLR type, so a nullable
        // property here maps to a column that allows NULL.
        entity.Property(e => e.Bancos_previ)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("BANCOS_PREVI");

        entity.Property(e => e.Cfcta_cod)
            .HasMaxLength(15)
            .IsUnicode(false)
            .HasColumnName("CFCTA_COD");

        entity.Property(e => e.Tefect_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("TEFECT_COD");

        entity.Property(e => e.Rsocdomic_rsocial)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCDOMIC_RSOCIAL");

        entity.Property(e => e.Rsocdomic_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCDOMIC_COD");

        entity.Property(e => e.Fpago_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("FPAGO_COD");

        entity.Property(e => e.I_pdtmonext).HasColumnName("I_PDTMONEXT");

        entity.Property(e => e.I_pdtmonemp).HasColumnName("I_PDTMONEMP");

        entity.Property(e => e.I_rgomonext).HasColumnName("I_RGOMONEXT");

        entity.Property(e => e.I_rgomonemp).HasColumnName("I_RGOMONEMP");

        // A maximum length of 1 limits each of these columns to a single character.
        entity.Property(e => e.Impreso_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("IMPRESO_SN");

        entity.Property(e => e.Histor_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("HISTOR_SN");

        entity.Property(e => e.Tip_vc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC");

        entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");

        entity.Property(e => e.Ggclipr_cen).HasColumnName("GGCLIPR_CEN");

        entity.Property(e => e.Rsocial_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("RSOCIAL_COD");

        entity.Property(e => e.Dsp_f_factura)
            .HasColumnType("DATE")
            .HasColumnName("DSP_F_FACTURA");

        entity.Property(e => e.Dsp_s_factura)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("DSP_S_FACTURA");

        // At 1000 characters this is the widest text column, and it is still non-Unicode, like
        // every string column in this mapping.
        entity.Property(e => e.Obser)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("OBSER");

        entity.Property(e => e.Gvagente_cod).HasColumnName("GVAGENTE_COD");

        entity.Property(e => e.Rsocdir_fac)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIR_FAC");

        entity.Property(e => e.Rsocial_condi)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_CONDI");

        entity.Property(e => e.Rsoccondi_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCCONDI_COD");

        entity.Property(e => e.Cfestado_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFESTADO_COD");
    }
}
