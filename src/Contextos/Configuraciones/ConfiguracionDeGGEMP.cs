/*
 * Tells Entity Framework Core how the GGEMP entity maps onto the Oracle GGEMP table: its columns,
 * its two-part key and thirteen links to eight other tables. The Servicio attribute registers the
 * class as one of the IConfiguradorDeContextoBd configurators for ContextoDeDatos, and Configure
 * fills in the GGEMP entity builder. Several links reuse the same columns. Empgrupo_cod is part of
 * the key and of six of the links. Rsocial_dir is the first part of three links. Changing either
 * column therefore re-points several relationships at once.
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
/// Maps the GGEMP table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGEMP : ConfiguradorDeContextoBd<ContextoDeDatos, GGEMP>
{
    /// <summary>
    /// Ties this mapping to Oracle, whose types the DATE column types and non-Unicode strings below
    /// use.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Oracle;

    /// <summary>
    /// Each Property call only renames a column or narrows its type. A property left out here still
    /// maps, by EF convention, to a column named after the property.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGEMP> entity)
    {
        // Sets the upper-case table name instead of the one EF would take from the DbSet or class
        // name.
        entity.ToTable("GGEMP");

        // The key is the pair (group, company), for example ("G1", "01"). The EMP link below uses
        // the same pair as its foreign key, so a GGEMP row needs a matching EMP row and there is
        // at most one GGEMP row per company. HasName only names the constraint when EF creates the
        // schema.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod })
            .HasName("GGEMP_PK");

        // IsUnicode(false) maps the column to a non-Unicode string type, VARCHAR2 rather than
        // NVARCHAR2 on Oracle, which also sets how string parameters for it are sent. Key parts
        // are required because a key value can't be null.
        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod).IsUnicode(false).IsRequired().HasColumnName("EMP_COD");
        // Numeric columns get only a name; their database type comes from the CLR property type by
        // convention.
        entity.Property(e => e.I_facvta_min).HasColumnName("I_FACVTA_MIN");
        entity.Property(e => e.Comiscobro_sn).IsUnicode(false).HasColumnName("COMISCOBRO_SN");
        entity.Property(e => e.N_copalbar).HasColumnName("N_COPALBAR");
        entity.Property(e => e.N_copfactu).HasColumnName("N_COPFACTU");
        entity.Property(e => e.N_copfacli).HasColumnName("N_COPFACLI");
        entity.Property(e => e.Existneg_sn).IsUnicode(false).HasColumnName("EXISTNEG_SN");
        // An Oracle DATE holds date and time to the second, so sub-second parts of a DateTime are
        // lost on save: 10:15:30.750 reads back as 10:15:30.
        entity.Property(e => e.F_cierre).HasColumnType("DATE").HasColumnName("F_CIERRE");
        entity.Property(e => e.Ped_alb_sn).IsUnicode(false).HasColumnName("PED_ALB_SN");
        entity.Property(e => e.Lotes_sn).IsUnicode(false).HasColumnName("LOTES_SN");
        entity.Property(e => e.Ubic_sn).IsUnicode(false).HasColumnName("UBIC_SN");
        entity.Property(e => e.Fpago_facmin).IsUnicode(false).HasColumnName("FPAGO_FACMIN");
        entity.Property(e => e.Cfivatimpu_prove).IsUnicode(false).HasColumnName("CFIVATIMPU_PROVE");
        entity.Property(e => e.Cfivatimpu_cli).IsUnicode(false).HasColumnName("CFIVATIMPU_CLI");
        entity.Property(e => e.Gatariftip_prov).IsUnicode(false).HasColumnName("GATARIFTIP_PROV");
        entity.Property(e => e.Cfivatip_art).IsUnicode(false).HasColumnName("CFIVATIP_ART");
        entity.Property(e => e.Gatariftip_cli).IsUnicode(false).HasColumnName("GATARIFTIP_CLI");
        entity.Property(e => e.Gvfacnivel_cli).HasColumnName("GVFACNIVEL_CLI");
        entity.Property(e => e.Monedas_cod).IsUnicode(false).HasColumnName("MONEDAS_COD");
        entity.Property(e => e.Ggmenvio_cli).IsUnicode(false).HasColumnName("GGMENVIO_CLI");
        entity.Property(e => e.Ggmenvio_prove).IsUnicode(false).HasColumnName("GGMENVIO_PROVE");
        entity.Property(e => e.Ggvehiculo_cli).IsUnicode(false).HasColumnName("GGVEHICULO_CLI");
        entity.Property(e => e.Empgrupo_opc).IsUnicode(false).HasColumnName("EMPGRUPO_OPC");
        entity.Property(e => e.Tip_vc).IsUnicode(false).HasColumnName("TIP_VC");
        entity.Property(e => e.Ggofetip_def).IsUnicode(false).HasColumnName("GGOFETIP_DEF");
        entity.Property(e => e.Ggpedtip_def).IsUnicode(false).HasColumnName("GGPEDTIP_DEF");
        entity.Property(e => e.Ggalbtip_def).IsUnicode(false).HasColumnName("GGALBTIP_DEF");
        entity.Property(e => e.Ggestado_cli).IsUnicode(false).HasColumnName("GGESTADO_CLI");
        entity.Property(e => e.Ggestado_prov).IsUnicode(false).HasColumnName("GGESTADO_PROV");
        entity.Property(e => e.Ggestado_age).IsUnicode(false).HasColumnName("GGESTADO_AGE");
        // Rsocial_dir is the shared first part of the two RSOCDIR foreign keys and the RSOCVACNOM
        // foreign key.
        entity.Property(e => e.Rsocial_dir).IsUnicode(false).HasColumnName("RSOCIAL_DIR");
        entity.Property(e => e.Rsocdir_env).IsUnicode(false).HasColumnName("RSOCDIR_ENV");
        entity.Property(e => e.Rsocdir_fac).IsUnicode(false).HasColumnName("RSOCDIR_FAC");
        entity.Property(e => e.Rsocvacnom_prove).IsUnicode(false).HasColumnName("RSOCVACNOM_PROVE");
        entity.Property(e => e.Gatariftip_pvp).IsUnicode(false).HasColumnName("GATARIFTIP_PVP");
        entity.Property(e => e.Gatariftip_pvpsug).IsUnicode(false).HasColumnName("GATARIFTIP_PVPSUG");
        entity.Property(e => e.Gaunigrup_def).IsUnicode(false).HasColumnName("GAUNIGRUP_DEF");
        entity.Property(e => e.Cfivatip_def).IsUnicode(false).HasColumnName("CFIVATIP_DEF");
        entity.Property(e => e.Cfivalibro_v).IsUnicode(false).HasColumnName("CFIVALIBRO_V");
        entity.Property(e => e.Cfivalibro_c).IsUnicode(false).HasColumnName("CFIVALIBRO_C");
        entity.Property(e => e.Idiomas_cod).IsUnicode(false).HasColumnName("IDIOMAS_COD");
        entity.Property(e => e.Tip_vc_c).IsUnicode(false).HasColumnName("TIP_VC_C");
        entity.Property(e => e.Ggofetip_cod_c).IsUnicode(false).HasColumnName("GGOFETIP_COD_C");
        entity.Property(e => e.Ggpedtip_cod_c).IsUnicode(false).HasColumnName("GGPEDTIP_COD_C");
        entity.Property(e => e.Ggalbtip_cod_c).IsUnicode(false).HasColumnName("GGALBTIP_COD_C");
        entity.Property(e => e.Gaalmnom_cod).IsUnicode(false).HasColumnName("GAALMNOM_COD");
        // Rsoccondi_rsocial_cod, not Rsocial_dir, leads the RSOCCONDI link, so that link is not
        // tied to the value the three address links share.
        entity.Property(e => e.Rsoccondi_rsocial_cod).IsUnicode(false).HasColumnName("RSOCCONDI_RSOCIAL_COD");
        entity.Property(e => e.Rsoccondi_cod).IsUnicode(false).HasColumnName("RSOCCONDI_COD");
        entity.Property(e => e.N_etiq).HasColumnName("N_ETIQ");
        entity.Property(e => e.N_prmed_dec).HasColumnName("N_PRMED_DEC");
        entity.Property(e => e.Cfivaclase_ven).IsUnicode(false).HasColumnName("CFIVACLASE_VEN");
        entity.Property(e => e.Cfivaclase_com).IsUnicode(false).HasColumnName("CFIVACLASE_COM");
        entity.Property(e => e.Gaalmnom_reap).IsUnicode(false).HasColumnName("GAALMNOM_REAP");
        entity.Property(e => e.Gaunitip_def).IsUnicode(false).HasColumnName("GAUNITIP_DEF");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.F_pedcier_v).HasColumnType("DATE").HasColumnName("F_PEDCIER_V");
        entity.Property(e => e.F_pedcier_c).HasColumnType("DATE").HasColumnName("F_PEDCIER_C");
        entity.Property(e => e.Reapr_automatico_sn).IsUnicode(false).HasColumnName("REAPR_AUTOMATICO_SN");
        entity.Property(e => e.F_maxima).HasColumnType("DATE").HasColumnName("F_MAXIMA");
        entity.Property(e => e.F_cierre_v).HasColumnType("DATE").HasColumnName("F_CIERRE_V");
        entity.Property(e => e.F_cierre_c).HasColumnType("DATE").HasColumnName("F_CIERRE_C");
        entity.Property(e => e.F_maxima_v).HasColumnType("DATE").HasColumnName("F_MAXIMA_V");
        entity.Property(e => e.F_maxima_c).HasColumnType("DATE").HasColumnName("F_MAXIMA_C");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.EMP).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_EMP_FK");
        // This link uses the single column Fpago_facmin and leaves out Empgrupo_cod. When
        // Fpago_facmin is null, the FPAGO navigation stays null.
        entity.HasOne(d => d.FPAGO).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Fpago_facmin })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_FPAGO_FK");
        // With a composite foreign key, EF treats the link as unset if any part is null. For
        // example, with Empgrupo_cod "G1" and a null Gaalmnom_cod, GAALMNOM stays null and no row
        // is needed.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GAALMNOM_FK");
        // Four links go to GATARIFTIP, each through Empgrupo_cod plus a different column. Each
        // needs its own navigation pair so EF can tell them apart. Gatariftip_cli uses the plain
        // GATARIFTIP and GGEMPs names, and the other three use the _Navigation and Inverse_ names.
        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_cli })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GATARIFTIP_CLI_FK");
        entity.HasOne(d => d.GATARIFTIP_GATARIFTIP_PROV_Navigation).WithMany(p => p.Inverse_GGEMP_GATARIFTIP_PROVs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_prov })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GATARIFTIP_PROV_FK");
        entity.HasOne(d => d.GATARIFTIP_GATARIFTIP_PVP_Navigation).WithMany(p => p.Inverse_GGEMP_GATARIFTIP_PVPs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_pvp })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GATARIFTIP_PVP_FK");
        entity.HasOne(d => d.GATARIFTIP_GATARIFTIP_PVPSUG_Navigation).WithMany(p => p.Inverse_GGEMP_GATARIFTIP_PVPSUGs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_pvpsug })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GATARIFTIP_PVPSUG_FK");
        // GGMENVIO's key is COD alone (see ConfiguracionDeGGMENVIO), so both links to it use one
        // column and are not scoped by company group.
        entity.HasOne(d => d.GGMENVIO).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Ggmenvio_cli })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GGMENVIO_CLI_FK");
        entity.HasOne(d => d.GGMENVIO_GGMENVIO_PROVE_Navigation).WithMany(p => p.Inverse_GGEMP_GGMENVIO_PROVEs_Navigation)
            .HasForeignKey(d => new { d.Ggmenvio_prove })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_GGMENVIO_PROVE_FK");
        entity.HasOne(d => d.RSOCCONDI).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Rsoccondi_rsocial_cod, d.Rsoccondi_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_RSOCCONDI_FK");
        // RSOCDIR is linked twice, by (Rsocial_dir, Rsocdir_env) and by (Rsocial_dir,
        // Rsocdir_fac), so both addresses must sit under the same Rsocial_dir value.
        entity.HasOne(d => d.RSOCDIR).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Rsocial_dir, d.Rsocdir_env })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_RSOCDIR_ENV_FK");
        entity.HasOne(d => d.RSOCDIR_RSOCDIR_FAC_Navigation).WithMany(p => p.Inverse_GGEMP_RSOCDIR_FACs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_dir, d.Rsocdir_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_RSOCDIR_FAC_FK");
        // If Rsocial_dir is null, this link and both RSOCDIR links are unset at once.
        entity.HasOne(d => d.RSOCVACNOM).WithMany(p => p.GGEMPs)
            .HasForeignKey(d => new { d.Rsocial_dir, d.Rsocvacnom_prove })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGEMP_RSOCVACNOM_FK");
    }
}
