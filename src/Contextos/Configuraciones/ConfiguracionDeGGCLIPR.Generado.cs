/*
 * Maps the GGCLIPR entity onto the GGCLIPR table for ContextoDeDatos with the EF Core fluent API.
 * It sets a three-part primary key, named non-unique indexes, column names, lengths, non-Unicode
 * text and database defaults, plus the foreign-key relationships to other entities. The class is
 * marked for registration under IConfiguradorDeContextoBd<ContextoDeDatos> with a singleton
 * lifetime and reports ControladorBD.IntegracionesDeProcesos through Controlador. Configure only
 * records metadata on the builder it is given and reads or writes no data. The quoted strings, not
 * the C# property names, decide every SQL identifier EF uses for this entity.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.EF.Servicios;
namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones; 
#pragma warning disable
/// <summary>
/// The attribute names the service interface and a singleton lifetime. The class keeps no fields
/// and the mapping it builds is fixed, so one instance can serve every model build.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGCLIPR : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLIPR>
{
    /// <summary>
    /// Ties this configuration to the IntegracionesDeProcesos value of ControladorBD rather than to
    /// any other controller value.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.IntegracionesDeProcesos;
    /// <summary>
    /// Every call applies the same fixed mapping to the builder passed in. The steps are
    /// declarations, so their order does not change the resulting model.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGCLIPR> entity)
    {
        // Gives the table name explicitly, so the class name GGCLIPR plays no part in choosing it.
        entity.ToTable("GGCLIPR");
        // A row is identified by group code, one-character type and Cod together. Two rows may
        // share a Cod if their Empgrupo_cod or Tip_vc differ. "GGCLIPR_PK" is the constraint name
        // EF uses for this key.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Tip_vc, e.Cod }).HasName("GGCLIPR_PK");
        // None of these indexes calls IsUnique, so each is non-unique and allows duplicate value
        // combinations. Most index names repeat a foreign-key constraint name below with an _I
        // suffix, and their columns cover that key's columns.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Central_tip_vc, e.Central_cod }, "GGCLIPR_CENTRAL_FK_I");
        // This index and the _I_2 indexes on EMPMASTER and GVAGENTE repeat their companion index
        // with Empgrupo_cod in place of Empgrupo_opc. The relationships configured below use the
        // Empgrupo_opc forms.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Central_tip_vc, e.Central_cod }, "GGCLIPR_CENTRAL_FK_I_2");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_master }, "GGCLIPR_EMPMASTER_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_master }, "GGCLIPR_EMPMASTER_FK_I_2");
        entity.HasIndex(e => new { e.Empgrupo_vta, e.Emp_vta }, "GGCLIPR_EMP_VTA_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_def }, "GGCLIPR_GATARIFTIP_FK_I");
        entity.HasIndex(e => new { e.Gaunitip_pr }, "GGCLIPR_GAUNITIP_PR_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggalbtip_cod }, "GGCLIPR_GGALBTIP_FK_I");
        entity.HasIndex(e => new { e.Tip_vc_ggclatip_vta, e.Ggclatip_vta }, "GGCLIPR_GGCLATIP_VTA_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_fac }, "GGCLIPR_GGCLIPR_FAC_FK_I");
        entity.HasIndex(e => new { e.Tip_vc, e.Ggestado_cod }, "GGCLIPR_GGESTADO_FK_I");
        entity.HasIndex(e => new { e.Tip_vc, e.Ggfacagrup_cod }, "GGCLIPR_GGFACAGRUP_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_vta, e.Tip_vc_vta, e.Ggpedtip_vta }, "GGCLIPR_GGPEDTIP_VTA_FK_I");
        entity.HasIndex(e => new { e.Ggmenvio_cod, e.Ggvehiculo_cod }, "GGCLIPR_GGVEHICULO_FK_I");
        entity.HasIndex(e => new { e.Emp_vta, e.Empgrupo_vta, e.Gpoftip_vta }, "GGCLIPR_GPOFTIP_VTA_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gvagente_del }, "GGCLIPR_GVAGENTE_DEL_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gvagente_cod }, "GGCLIPR_GVAGENTE_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gvagente_cod }, "GGCLIPR_GVAGENTE_FK_I_2");
        entity.HasIndex(e => new { e.Gvfacnivel_cod }, "GGCLIPR_GVFACNIVEL_FK_I");
        entity.HasIndex(e => new { e.Idiomas_cod }, "GGCLIPR_IDIOMAS_FK_I");
        entity.HasIndex(e => new { e.Monedas_cod }, "GGCLIPR_MONEDAS_FK_I");
        // Leads with the first two primary-key columns and then Nombre and Cod. Within one group
        // and type, rows can therefore be ordered by name, with Cod separating equal names.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Nombre, e.Cod }, "GGCLIPR_NOMBRE_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsoccondi_def }, "GGCLIPR_RSOCCONDI_FK_I");
        entity.HasIndex(e => new { e.Rsocial_cod, e.Rsocdir_cor }, "GGCLIPR_RSOCDIR_COR_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdir_env }, "GGCLIPR_RSOCDIRENV_FK_I");
        entity.HasIndex(e => new { e.Rsocial_opc, e.Rsocdir_fac }, "GGCLIPR_RSOCDIRFAC_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdir_pag }, "GGCLIPR_RSOCDIRPAG_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdomic_cod }, "GGCLIPR_RSOCDOMIC_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocvacnom_cod }, "GGCLIPR_RSOCVACNOM_FK_I");
        entity.HasIndex(e => new { e.Usrnom_cre }, "GGCLIPR_USRNOM_CRE_FK_I");
        entity.HasIndex(e => new { e.Usrnom_mod }, "GGCLIPR_USRNOM_MOD_FK_I");
        entity.HasIndex(e => new { e.Usrnom_mod_rgo }, "GGCLIPR_USRNOM_MOD_RGO_FK_I");

        // HasMaxLength sets the column size, and IsUnicode(false) selects a non-Unicode text type.
        // EF does not check length before saving, so a five-character Empgrupo_cod is rejected by
        // the database and not by EF.
        entity.Property(e => e.Empgrupo_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("EMPGRUPO_COD").IsRequired();
        entity.Property(e => e.Tip_vc).HasMaxLength(1).IsUnicode(false).HasColumnName("TIP_VC").IsRequired();
        // No length or type is given, so the column type follows the CLR type of Cod and the
        // provider's default mapping.
        entity.Property(e => e.Cod).HasColumnName("COD");
        entity.Property(e => e.Nombre).HasMaxLength(40).IsUnicode(false).HasColumnName("NOMBRE");
        // Required, so the RSOCIAL relationship below that uses only this column is a required
        // relationship.
        entity.Property(e => e.Rsocial_cod).HasMaxLength(20).IsUnicode(false).HasColumnName("RSOCIAL_COD").IsRequired();
        entity.Property(e => e.Rsocial_opc).HasMaxLength(20).IsUnicode(false).HasColumnName("RSOCIAL_OPC");
        entity.Property(e => e.Rsocdir_fac).HasMaxLength(6).IsUnicode(false).HasColumnName("RSOCDIR_FAC");
        entity.Property(e => e.Rsocial_condi).HasMaxLength(20).IsUnicode(false).HasColumnName("RSOCIAL_CONDI");
        entity.Property(e => e.Rsoccondi_def).HasMaxLength(4).IsUnicode(false).HasColumnName("RSOCCONDI_DEF");
        entity.Property(e => e.Rsocvacnom_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("RSOCVACNOM_COD");
        entity.Property(e => e.Rsocdomic_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("RSOCDOMIC_COD");
        entity.Property(e => e.Rsocdir_env).HasMaxLength(6).IsUnicode(false).HasColumnName("RSOCDIR_ENV");
        entity.Property(e => e.Rsocdir_pag).HasMaxLength(6).IsUnicode(false).HasColumnName("RSOCDIR_PAG");
        entity.Property(e => e.Web).HasMaxLength(40).IsUnicode(false).HasColumnName("WEB");
        entity.Property(e => e.Riesgocon).HasColumnName("RIESGOCON");
        // Required with no default, so every insert must supply a value here.
        entity.Property(e => e.Portes_pd).HasMaxLength(1).IsUnicode(false).HasColumnName("PORTES_PD").IsRequired();
        // HasDefaultValueSql makes EF leave the column out of an INSERT when the property holds
        // its CLR default, so the database supplies 'N'. EF then reads the stored value back. For
        // example, a new row saved with Albval_sn null comes back as "N".
        entity.Property(e => e.Albval_sn).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'N' ").HasColumnName("ALBVAL_SN");
        entity.Property(e => e.Detaliva_sn).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'S' ").HasColumnName("DETALIVA_SN");
        // The same rule applies here with the numeric default 0. A value equal to the CLR default
        // is not sent, and the database fills in its own default.
        entity.Property(e => e.Tipfactalb).HasDefaultValueSql("0 ").HasColumnName("TIPFACTALB");
        entity.Property(e => e.Gvfacnivel_cod).HasColumnName("GVFACNIVEL_COD");
        entity.Property(e => e.Autdoc_opc).HasMaxLength(20).IsUnicode(false).HasColumnName("AUTDOC_OPC");
        entity.Property(e => e.N_copfactu).HasColumnName("N_COPFACTU");
        entity.Property(e => e.N_copfaccli).HasColumnName("N_COPFACCLI");
        entity.Property(e => e.Calidad_sn).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'N' ").HasColumnName("CALIDAD_SN");
        // Forces the DATE column type instead of the provider's default mapping for this property.
        // F_BAJA, F_ULT_OPE, F_CREACION and F_MODIFICACION use the same type.
        entity.Property(e => e.F_alta).HasColumnType("DATE").HasColumnName("F_ALTA");
        entity.Property(e => e.F_baja).HasColumnType("DATE").HasColumnName("F_BAJA");
        entity.Property(e => e.Ncodprove).HasMaxLength(15).IsUnicode(false).HasColumnName("NCODPROVE");
        entity.Property(e => e.Calificacion).HasMaxLength(2).IsUnicode(false).HasColumnName("CALIFICACION");
        entity.Property(e => e.F_ult_ope).HasColumnType("DATE").HasColumnName("F_ULT_OPE");
        entity.Property(e => e.Ggmenvio_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("GGMENVIO_COD");
        entity.Property(e => e.Ggvehiculo_cod).HasMaxLength(10).IsUnicode(false).HasColumnName("GGVEHICULO_COD");
        entity.Property(e => e.Empgrupo_opc).HasMaxLength(4).IsUnicode(false).HasColumnName("EMPGRUPO_OPC");
        // Required, so inserts must set a currency code. The GGCLIPR_MONEDAS_FK_I index exists,
        // but no relationship to a currency entity is configured in this method.
        entity.Property(e => e.Monedas_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("MONEDAS_COD").IsRequired();
        entity.Property(e => e.Ggestado_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("GGESTADO_COD").IsRequired();
        entity.Property(e => e.Central_tip_vc).HasMaxLength(1).IsUnicode(false).HasColumnName("CENTRAL_TIP_VC");
        entity.Property(e => e.Central_cod).HasColumnName("CENTRAL_COD");
        entity.Property(e => e.Emp_master).HasMaxLength(4).IsUnicode(false).HasColumnName("EMP_MASTER");
        // Required and part of the GATARIFTIP foreign key together with Empgrupo_cod, so that
        // relationship is required as well.
        entity.Property(e => e.Gatariftip_def).HasMaxLength(4).IsUnicode(false).HasColumnName("GATARIFTIP_DEF").IsRequired();
        entity.Property(e => e.Idiomas_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("IDIOMAS_COD");
        entity.Property(e => e.Usrnom_cre).HasMaxLength(30).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).HasMaxLength(30).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_creacion).HasColumnType("DATE").HasColumnName("F_CREACION");
        entity.Property(e => e.F_modificacion).HasColumnType("DATE").HasColumnName("F_MODIFICACION");
        entity.Property(e => e.Gvagente_cod).HasColumnName("GVAGENTE_COD");
        entity.Property(e => e.Usrnom_mod_rgo).HasMaxLength(30).IsUnicode(false).HasColumnName("USRNOM_MOD_RGO");
        entity.Property(e => e.Ggclipr_fac).HasColumnName("GGCLIPR_FAC");
        entity.Property(e => e.Gaunitip_pr).HasMaxLength(4).IsUnicode(false).HasColumnName("GAUNITIP_PR");
        entity.Property(e => e.Factutipo_cod).HasMaxLength(6).IsUnicode(false).HasColumnName("FACTUTIPO_COD");
        entity.Property(e => e.Cfivalibro_cod).HasMaxLength(2).IsUnicode(false).HasColumnName("CFIVALIBRO_COD");
        entity.Property(e => e.Ggalbtip_cod).HasMaxLength(8).IsUnicode(false).HasColumnName("GGALBTIP_COD");
        entity.Property(e => e.Tr_viaopc).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'1' ").HasColumnName("TR_VIAOPC");
        // Required with the default '0000' in a ten-character column. A new row left null receives
        // that four-character value from the database.
        entity.Property(e => e.Ggfacagrup_cod).HasMaxLength(10).IsUnicode(false).IsRequired().HasDefaultValueSql("'0000' ").HasColumnName("GGFACAGRUP_COD");
        entity.Property(e => e.Rsocdir_cor).HasMaxLength(6).IsUnicode(false).HasColumnName("RSOCDIR_COR");
        entity.Property(e => e.Rgo_ilimitado).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'S' ").HasColumnName("RGO_ILIMITADO");
        entity.Property(e => e.Subcontrata_sn).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'N' ").HasColumnName("SUBCONTRATA_SN");
        // Empgrupo_vta, Emp_vta and Tip_vc_vta form the sales-side columns. They appear in several
        // foreign keys below, in different orders.
        entity.Property(e => e.Empgrupo_vta).HasMaxLength(4).IsUnicode(false).HasColumnName("EMPGRUPO_VTA");
        entity.Property(e => e.Emp_vta).HasMaxLength(4).IsUnicode(false).HasColumnName("EMP_VTA");
        entity.Property(e => e.Tip_vc_vta).HasMaxLength(1).IsUnicode(false).HasColumnName("TIP_VC_VTA");
        entity.Property(e => e.Ggpedtip_vta).HasMaxLength(8).IsUnicode(false).HasColumnName("GGPEDTIP_VTA");
        entity.Property(e => e.Gpoftip_vta).HasMaxLength(4).IsUnicode(false).HasColumnName("GPOFTIP_VTA");
        entity.Property(e => e.Tip_vc_ggclatip_vta).HasMaxLength(1).IsUnicode(false).HasColumnName("TIP_VC_GGCLATIP_VTA");
        entity.Property(e => e.Ggclatip_vta).HasMaxLength(10).IsUnicode(false).HasColumnName("GGCLATIP_VTA");
        entity.Property(e => e.Modo_firma_fact).HasMaxLength(1).IsUnicode(false).IsRequired().HasDefaultValueSql("'N' ").HasColumnName("MODO_FIRMA_FACT");
        entity.Property(e => e.Tipo_aplic_impu).HasMaxLength(4).IsUnicode(false).HasColumnName("TIPO_APLIC_IMPU");
        entity.Property(e => e.Disponibilidad_gne).HasMaxLength(4).IsUnicode(false).HasColumnName("DISPONIBILIDAD_GNE");
        entity.Property(e => e.Gvagente_del).HasColumnName("GVAGENTE_DEL");
        // This is the last scalar mapping. Properties of GGCLIPR not listed here still map by
        // convention under their C# names.
        entity.Property(e => e.Sf_ggclipr).HasMaxLength(18).IsUnicode(false).HasColumnName("SF_GGCLIPR");

        // Every relationship uses ClientSetNull. EF does not cascade deletes from the principal,
        // and on delete it only nulls the foreign-key values of dependents it is tracking.
        // Dependents whose key includes a required column, such as Empgrupo_cod, cannot be nulled,
        // so they must be reassigned or removed before their principal is deleted.
        entity.HasOne(d => d.GGCLIPR_CENTRAL_COD_Navigation).WithMany(p => p.Inverse_GGCLIPR_CENTRAL_CODs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Central_tip_vc, d.Central_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_CENTRAL_FK");
        // A single-column key: Empgrupo_vta alone points at EMPGRUPO, and the GGCLIPRs collection
        // there holds the rows that use it.
        entity.HasOne(d => d.EMPGRUPO).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Empgrupo_vta })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_EMPGRUPO_VTA_FK");
        // EMP is referenced twice, through Empgrupo_opc with Emp_master here and through the sales
        // pair below. The second link therefore needs its own navigation and inverse collection.
        entity.HasOne(d => d.EMP).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Emp_master })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_EMPMASTER_FK");
        entity.HasOne(d => d.EMP_EMP_VTA_Navigation).WithMany(p => p.Inverse_GGCLIPR_EMP_VTAs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_vta, d.Emp_vta })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_EMP_VTA_FK");
        // Composite keys are matched to the principal key by position, so the column order in
        // HasForeignKey must follow the principal key's order.
        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_def })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GATARIFTIP_FK");
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Gaunitip_pr })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GAUNITIP_PR_FK");
        entity.HasOne(d => d.GGCLATIP).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Tip_vc_ggclatip_vta, d.Ggclatip_vta })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GGCLATIP_VTA_FK");
        // A three-part key of group, type and Ggclipr_fac, with the same arity as this entity's
        // own primary key.
        entity.HasOne(d => d.GGCLIPR_GGCLIPR_FAC_Navigation).WithMany(p => p.Inverse_GGCLIPR_GGCLIPR_FACs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GGCLIPR_FAC_FK");
        entity.HasOne(d => d.GGMENVIO).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Ggmenvio_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GGMENVIO_FIC");
        // The order here is Emp_vta then Empgrupo_vta, the reverse of GGCLIPR_EMP_VTA_FK above.
        // Because matching is positional, the two cannot be made alike without checking GPOFTIP's
        // key order.
        entity.HasOne(d => d.GPOFTIP).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Emp_vta, d.Empgrupo_vta, d.Gpoftip_vta })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GPOFTIP_VTA_FK");
        // The plain GVAGENTE navigation follows Gvagente_del with Empgrupo_cod. The agent in
        // Gvagente_cod is reached through the next navigation, paired with Empgrupo_opc.
        entity.HasOne(d => d.GVAGENTE).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gvagente_del })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GVAGENTE_DEL_FK");
        entity.HasOne(d => d.GVAGENTE_GVAGENTE_COD_Navigation).WithMany(p => p.Inverse_GGCLIPR_GVAGENTE_CODs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gvagente_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_GVAGENTE_FK");
        // Rsocial_condi is shared by the condition, shipping address, payment address, domicile
        // and RSOCVACNOM keys. Changing it moves all five links at once.
        entity.HasOne(d => d.RSOCCONDI).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsoccondi_def })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCCONDI_FK");
        // The plain RSOCDIR navigation is the Rsocdir_cor address paired with Rsocial_cod. The
        // shipping, billing and payment addresses each have their own navigation.
        entity.HasOne(d => d.RSOCDIR).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Rsocial_cod, d.Rsocdir_cor })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCDIR_COR_FK");
        entity.HasOne(d => d.RSOCDIR_RSOCDIR_ENV_Navigation).WithMany(p => p.Inverse_GGCLIPR_RSOCDIR_ENVs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdir_env })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCDIRENV_FK");
        // The billing address pairs with Rsocial_opc instead of Rsocial_cod or Rsocial_condi, so
        // it can point at an address of a different record.
        entity.HasOne(d => d.RSOCDIR_RSOCDIR_FAC_Navigation).WithMany(p => p.Inverse_GGCLIPR_RSOCDIR_FACs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_opc, d.Rsocdir_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCDIRFAC_FK");
        entity.HasOne(d => d.RSOCDIR_RSOCDIR_PAG_Navigation).WithMany(p => p.Inverse_GGCLIPR_RSOCDIR_PAGs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdir_pag })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCDIRPAG_FK");
        entity.HasOne(d => d.RSOCDOMIC).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdomic_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCDOMIC_FK");
        // Required because Rsocial_cod is required. Every row must reference an existing RSOCIAL
        // once the database constraint applies.
        entity.HasOne(d => d.RSOCIAL).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Rsocial_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCIAL_FK");
        entity.HasOne(d => d.RSOCVACNOM).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocvacnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_RSOCVACNOM_FK");
        // Three separate links to USRNOM, for creator, modifier and Usrnom_mod_rgo, each with its
        // own navigation and inverse collection. The plain USRNOM navigation is the creator.
        entity.HasOne(d => d.USRNOM).WithMany(p => p.GGCLIPRs)
            .HasForeignKey(d => new { d.Usrnom_cre })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_USRNOM_CRE_FK");
        entity.HasOne(d => d.USRNOM_USRNOM_MOD_Navigation).WithMany(p => p.Inverse_GGCLIPR_USRNOM_MODs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_mod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_USRNOM_MOD_FK");
        entity.HasOne(d => d.USRNOM_USRNOM_MOD_RGO_Navigation).WithMany(p => p.Inverse_GGCLIPR_USRNOM_MOD_RGOs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_mod_rgo })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGCLIPR_USRNOM_MOD_RGO_FK");
    }
    /// <summary>
    /// The constructor takes no arguments and sets nothing, because all the mapping happens in
    /// Configure.
    /// </summary>
    public ConfiguracionDeGGCLIPR() { }
}
#pragma warning restore 1591
