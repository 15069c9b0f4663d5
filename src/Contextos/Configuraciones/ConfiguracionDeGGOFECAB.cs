/*
 * Maps the GGOFECAB entity onto the GGOFECAB table for Entity Framework Core. The Servicio
 * attribute registers the class as a singleton IConfiguradorDeContextoBd<ContextoDeDatos>, and the
 * Controlador override ties it to ControladorBD.Dalrazo. Configure receives the EntityTypeBuilder
 * for GGOFECAB and works through five steps in turn: the table name, the composite primary key,
 * the named indexes, the column mappings (names, lengths, types and database defaults) and the
 * foreign-key relationships. The relationships reuse the same property columns mapped above, so
 * renaming a property means updating its index, its property mapping and any HasForeignKey that
 * lists it.
 */
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Clase <c>ConfiguracionDeGGOFECAB</c> que indica la configuracion de la tabla GGOFECAB para utilizar con ORM Entity Framework.
/// Proceso : ConfiguracionDeGGOFECAB
/// </summary>
/// <remarks>
/// No modificar estos archivos destinados a las configuraciones de los modelos y otros procesos porque pueden generarse nuevamente,
/// modificando el archivo generador de los mismos.
/// </remarks>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGOFECAB : ConfiguradorDeContextoBd<ContextoDeDatos,GGOFECAB>
{
    /// <summary>
    /// Selects the database controller this configuration applies to, so the mapping is only used
    /// by contexts bound to the Dalrazo connection.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Dalrazo;
    /// <summary>
    /// Configura la estructura de la tabla GGOFECAB cuando ORM Entity Framework inicializa el DbContext.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGOFECAB> entity)
    {
        // Binds the entity to the table name explicitly, so EF Core does not derive a table name
        // from a DbSet or class name.
        entity.ToTable("GGOFECAB");
        // The key has five parts, and their order is the key's column order. DbSet.Find must get
        // its values in this order: Empgrupo_cod, Emp_cod, Tip_vc, Ggofetip_cod, N_ofe. HasName
        // fixes the constraint name as GGOFECAB_PK instead of an EF-generated one.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.N_ofe })
            .HasName("GGOFECAB_PK");
        // Each HasIndex gives its columns in order and an explicit database name. Most names end
        // in _FK_I and match the column sets of the relationships configured at the end of this
        // method. Some indexes cover columns that have no HasOne in this method, such as the Cfiva
        // columns, Ggestado_cod and Ggplazotip_cod.
        entity.HasIndex(e => new { e.Cfivalibro_cod, e.Cfivaclase_cod }, "GGOFECAB_CFIVACLASE_FK_I");
        entity.HasIndex(e => new { e.Cfivazon_def }, "GGOFECAB_CFIVAZON_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gatariftip_cod }, "GGOFECAB_GATARIFTIP_FK_I");
        // The indexes with the _2 suffix repeat a foreign-key index with Empgrupo_cod in place of
        // Empgrupo_opc. The GATARIFTIP, GGCLIPR and GVAGENTE relationships below are keyed on the
        // Empgrupo_opc variants.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_cod }, "GGOFECAB_GATARIFTIP_FK_I_2");
        entity.HasIndex(e => new { e.Ggaval_cod }, "GGOFECAB_GGAVAL_FK_I");
        entity.HasIndex(e => new { e.Tip_vc, e.Ggbloqsit_n_sec }, "GGOFECAB_GGBLOQSIT_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_fac }, "GGOFECAB_GGCLIPR_FAC_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vcap_opc, e.Central_cod }, "GGOFECAB_GGCLIPR_F_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vcap_opc, e.Central_cod }, "GGOFECAB_GGCLIPR_F_FK_I_2");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vcap_opc, e.Ggclipr_cod }, "GGOFECAB_GGCLIPR_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vcap_opc, e.Ggclipr_cod }, "GGOFECAB_GGCLIPR_FK_I_2");
        entity.HasIndex(e => new { e.Tip_vcap_opc, e.Ggestado_cod }, "GGOFECAB_GGESTADO_FK_I");
        // Starts with the first three primary-key columns, then Ggestcampa_cod and Hist_sn. A
        // query that filters on company group, company, Tip_vc and campaign can therefore use this
        // index in column order.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggestcampa_cod, e.Hist_sn }, "GGOFECAB_GGESTCAMPA_EMP_I");
        entity.HasIndex(e => new { e.Ggestcampa_cod }, "GGOFECAB_GGESTCAMPA_FK_I");
        entity.HasIndex(e => new { e.Ggestcampa_mkt }, "GGOFECAB_GGESTCAMPA_MKT_FK_I");
        entity.HasIndex(e => new { e.Tip_vc, e.Ggfacagrup_cod }, "GGOFECAB_GGFACAGRUP_FK_I");
        entity.HasIndex(e => new { e.Ggmenvio_cod }, "GGOFECAB_GGMENVIO_FK_I");
        // Holds the same five columns as the self-referencing revision relationship configured
        // further down: the key's first three columns plus Ggofetip_rev and N_ofe_rev.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_rev, e.N_ofe_rev }, "GGOFECAB_GGOFECAB_REV_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggofetip_cod }, "GGOFECAB_GGOFETIP_FK_I");
        entity.HasIndex(e => new { e.Ggplazotip_cod }, "GGOFECAB_GGPLAZOTIP_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gvagente_cod }, "GGOFECAB_GVAGENTE_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gvagente_cod }, "GGOFECAB_GVAGENTE_FK_I_2");
        entity.HasIndex(e => new { e.Gvfacnivel_cod }, "GGOFECAB_GVFACNIVEL_FK_I");
        // Orders rows within a company and Tip_vc by Hist_sn, then F_ofe, then Ggclipr_cod.
        // Filters on the leading columns with a date range on F_ofe match this index's order.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn, e.F_ofe, e.Ggclipr_cod }, "GGOFECAB_HIST_F_OFE_I");
        entity.HasIndex(e => new { e.Monedas_cod }, "GGOFECAB_MONEDAS_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsoccondi_cod }, "GGOFECAB_RSOCCONDI_FK_I");
        entity.HasIndex(e => new { e.Rsocial_direnv, e.Rsocdir_direnv }, "GGOFECAB_RSOCDIR_ENV_FK_I");
        entity.HasIndex(e => new { e.Rsocial_opc, e.Rsocdir_dirfac }, "GGOFECAB_RSOCDIR_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdomic_cod }, "GGOFECAB_RSOCDOMIC_FK_I");
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Rsocial_cod }, "GGOFECAB_RSOCIAL_EMPGRUPO_I");
        entity.HasIndex(e => new { e.Rsocial_cod }, "GGOFECAB_RSOCIAL_FK_I");
        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocvacnom_cod }, "GGOFECAB_RSOCVACNOM_FK_I");
        // Adds N_revision to the revision-reference columns. The call has no IsUnique, so in the
        // EF model this is an ordinary index despite its UK name.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_rev, e.N_ofe_rev, e.N_revision }, "GGOFECAB_UK");
        entity.HasIndex(e => new { e.Usrnom_cre }, "GGOFECAB_USRNOM_FK_I");
        entity.HasIndex(e => new { e.Usrnom_mod }, "GGOFECAB_USRNOM_MOD_FK_I");


        // Empgrupo_cod, Emp_cod, Tip_vc and Ggofetip_cod are marked required and are string parts
        // of the primary key. Their lengths (4, 4, 1, 8) bound the values EF sends, and
        // IsUnicode(false) asks for a non-Unicode column type.
        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_COD")
            .IsRequired(true);
        entity.Property(e => e.Emp_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_COD")
            .IsRequired(true);
        entity.Property(e => e.Tip_vc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC")
            .IsRequired(true);
        entity.Property(e => e.Ggofetip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_COD")
            .IsRequired(true);
        // No length or column type is given here, so the store type follows the CLR type of N_ofe
        // and the provider's default mapping. The same holds for the other numeric properties
        // mapped with only a column name, such as Ggclipr_cod, Central_cod, I_paridad and
        // N_revision.
        entity.Property(e => e.N_ofe).HasColumnName("N_OFE");
        entity.Property(e => e.Empgrupo_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_OPC");
        // Tip_vcap_opc is optional. It is the middle column of both GGCLIPR foreign keys that go
        // through Empgrupo_opc, so an offer with it null has no link through either of them.
        entity.Property(e => e.Tip_vcap_opc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VCAP_OPC");
        entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");
        entity.Property(e => e.Central_cod).HasColumnName("CENTRAL_COD");
        // Required, with a length of 20. It is the single-column foreign key of the RSOCIAL
        // relationship, so every row must name an RSOCIAL value.
        entity.Property(e => e.Rsocial_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_COD")
            .IsRequired(true);
        // Forced to the DATE store type rather than the provider default for a date-time CLR type.
        // F_ofe, Ggaval_f_vencim, F_creacion, F_modificacion, F_impr and F_caducidad are all
        // mapped this way.
        entity.Property(e => e.F_ofe)
            .HasColumnType("DATE")
            .HasColumnName("F_OFE");
        entity.Property(e => e.Atte)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("ATTE");
        entity.Property(e => e.Su_ref_ofe)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("SU_REF_OFE");
        entity.Property(e => e.Rsocial_opc)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_OPC");
        entity.Property(e => e.Rsocdir_dirfac)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIR_DIRFAC");
        entity.Property(e => e.Rsocdir_direnv)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIR_DIRENV");
        entity.Property(e => e.Rsoccondi_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCCONDI_COD");
        entity.Property(e => e.Rsocvacnom_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCVACNOM_COD");
        entity.Property(e => e.Ggmenvio_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGMENVIO_COD");
        entity.Property(e => e.Rsocdomic_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCDOMIC_COD");
        entity.Property(e => e.Cif_fob)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CIF_FOB");
        // HasDefaultValueSql makes the database supply 'N'. When the property still holds its CLR
        // default at insert, EF Core leaves the column out of the INSERT, so the stored value
        // comes from the database and not from the entity. Parifija_sn and Enviado_sn follow the
        // same pattern.
        entity.Property(e => e.Impr_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N' ")
            .HasColumnName("IMPR_SN")
            .IsRequired(true);
        // Portpag_sn is required like Impr_sn but has no database default. Code that creates a row
        // must set it explicitly.
        entity.Property(e => e.Portpag_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("PORTPAG_SN")
            .IsRequired(true);
        entity.Property(e => e.Gatariftip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GATARIFTIP_COD");
        entity.Property(e => e.I_linext).HasColumnName("I_LINEXT");
        entity.Property(e => e.I_ofeext).HasColumnName("I_OFEEXT");
        entity.Property(e => e.Monedas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("MONEDAS_COD")
            .IsRequired(true);
        entity.Property(e => e.I_paridad).HasColumnName("I_PARIDAD");
        entity.Property(e => e.Ggestado_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGESTADO_COD");
        entity.Property(e => e.Gvfacnivel_cod).HasColumnName("GVFACNIVEL_COD");
        entity.Property(e => e.Ggestcampa_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_COD");
        entity.Property(e => e.Ggplazotip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGPLAZOTIP_COD");
        // Hist_sn is required and sits in two composite indexes, GGESTCAMPA_EMP_I and
        // HIST_F_OFE_I. Changing its length or nullability affects both.
        entity.Property(e => e.Hist_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("HIST_SN")
            .IsRequired(true);
        entity.Property(e => e.Rsocial_condi)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_CONDI");
        entity.Property(e => e.Ggaval_f_vencim)
            .HasColumnType("DATE")
            .HasColumnName("GGAVAL_F_VENCIM");
        entity.Property(e => e.Ggaval_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGAVAL_COD");
        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_creacion)
            .HasColumnType("DATE")
            .HasColumnName("F_CREACION");
        entity.Property(e => e.F_modificacion)
            .HasColumnType("DATE")
            .HasColumnName("F_MODIFICACION");
        entity.Property(e => e.Gvagente_cod).HasColumnName("GVAGENTE_COD");
        entity.Property(e => e.Ggclipr_fac).HasColumnName("GGCLIPR_FAC");
        // Ggofetip_rev is required and, with N_ofe_rev, points to another GGOFECAB row through the
        // self-referencing relationship below. It has the same length, 8, as the Ggofetip_cod key
        // part it must match.
        entity.Property(e => e.Ggofetip_rev)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_REV")
            .IsRequired(true);
        entity.Property(e => e.N_ofe_rev).HasColumnName("N_OFE_REV");
        entity.Property(e => e.N_revision).HasColumnName("N_REVISION");
        // Rsocial_direnv pairs with Rsocdir_direnv for the RSOCDIR relationship. Rsocial_opc pairs
        // with Rsocdir_dirfac for the second one. The two addresses can therefore belong to
        // different Rsocial values.
        entity.Property(e => e.Rsocial_direnv)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_DIRENV");
        entity.Property(e => e.Parifija_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N' ")
            .HasColumnName("PARIFIJA_SN")
            .IsRequired(true);
        entity.Property(e => e.Ggbloqsit_n_sec).HasColumnName("GGBLOQSIT_N_SEC");
        entity.Property(e => e.Ggclipr_bloqueo)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("GGCLIPR_BLOQUEO");
        // Ggfacagrup_cod is required, with a length of 10, and is indexed together with Tip_vc in
        // GGOFECAB_GGFACAGRUP_FK_I.
        entity.Property(e => e.Ggfacagrup_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGFACAGRUP_COD")
            .IsRequired(true);
        entity.Property(e => e.F_impr)
            .HasColumnType("DATE")
            .HasColumnName("F_IMPR");
        entity.Property(e => e.Cfivalibro_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("CFIVALIBRO_COD");
        entity.Property(e => e.Cfivaclase_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("CFIVACLASE_COD");
        entity.Property(e => e.Enviado_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N' ")
            .HasColumnName("ENVIADO_SN")
            .IsRequired(true);
        // The database default here is SQL NULL. When EF omits the column at insert,
        // ORIGEN_PORTPAG is stored as null rather than as a value.
        entity.Property(e => e.Origen_portpag)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasDefaultValueSql("NULL")
            .HasColumnName("ORIGEN_PORTPAG");
        entity.Property(e => e.F_caducidad)
            .HasColumnType("DATE")
            .HasColumnName("F_CADUCIDAD");
        entity.Property(e => e.Ggestcampa_mkt)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_MKT");
        entity.Property(e => e.Cfivazon_def)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFIVAZON_DEF");
        entity.Property(e => e.Proceso)
            .HasMaxLength(80)
            .IsUnicode(false)
            .HasColumnName("PROCESO");
        entity.Property(e => e.Sf_oportunidad)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_OPORTUNIDAD");
        entity.Property(e => e.Sf_quote)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_QUOTE");

        // Every relationship uses DeleteBehavior.ClientSetNull. When a tracked principal is
        // deleted, EF Core sets the foreign-key properties of the loaded dependents to null, and
        // the database is not asked to cascade. Each HasConstraintName keeps the database name of
        // the constraint.
        entity.HasOne(d => d.EMP).WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_EMP_FK");

        // Keyed on Empgrupo_opc and not Empgrupo_cod. The index this relationship uses is
        // GGOFECAB_GATARIFTIP_FK_I, not the _2 variant.
        entity.HasOne(d => d.GATARIFTIP)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gatariftip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GATARIFTIP_FK");

        // The navigation named GGCLIPR goes through the Ggclipr_fac column, combined with the key
        // columns Empgrupo_cod and Tip_vc, so it shares part of its key with the primary key.
        entity.HasOne(d => d.GGCLIPR)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GGCLIPR_FAC_FK");

        // GGCLIPR is referenced three times with different column sets. Naming a separate inverse
        // collection for each one lets EF tell the three relationships apart and not merge them.
        entity.HasOne(d => d.GGCLIPR_CENTRAL_COD_Navigation)
            .WithMany(p => p.Inverse_GGOFECAB_CENTRAL_CODs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vcap_opc, d.Central_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GGCLIPR_F_FK");

        entity.HasOne(d => d.GGCLIPR_GGCLIPR_COD_Navigation)
            .WithMany(p => p.Inverse_GGOFECAB_GGCLIPR_CODs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vcap_opc, d.Ggclipr_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GGCLIPR_FK");

        entity.HasOne(d => d.GGMENVIO).WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Ggmenvio_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GGMENVIO_FK");

        // Self-reference: a row points to another GGOFECAB row that has the same Empgrupo_cod,
        // Emp_cod and Tip_vc, with Ggofetip_rev and N_ofe_rev standing in for the target's
        // Ggofetip_cod and N_ofe. The inverse collection lists the rows that point back to a given
        // offer.
        entity.HasOne(d => d.GGOFECAB_N_OFE_REV_Navigation)
            .WithMany(p => p.Inverse_GGOFECAB_N_OFE_REVs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggofetip_rev, d.N_ofe_rev })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GGOFECAB_REV_FK");

        entity.HasOne(d => d.GVAGENTE)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gvagente_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_GVAGENTE_FK");

        // RSOCCONDI, RSOCDOMIC and RSOCVACNOM all use Rsocial_condi as their first column.
        // Changing Rsocial_condi moves all three references at once.
        entity.HasOne(d => d.RSOCCONDI)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsoccondi_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCCONDI_FK");

        entity.HasOne(d => d.RSOCDIR)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Rsocial_direnv, d.Rsocdir_direnv })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCDIR_DIRENV_FK");

        // This is the second relationship to the same RSOCDIR type. It has its own inverse
        // collection so that EF does not confuse it with the delivery-address relationship above.
        entity.HasOne(d => d.RSOCDIR_RSOCDIR_DIRFAC_Navigation)
            .WithMany(p => p.Inverse_GGOFECAB_RSOCDIR_DIRFACs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_opc, d.Rsocdir_dirfac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCDIR_FK");

        entity.HasOne(d => d.RSOCDOMIC)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdomic_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCDOMIC_FK");

        entity.HasOne(d => d.RSOCIAL).WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Rsocial_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCIAL_FK");

        entity.HasOne(d => d.RSOCVACNOM)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocvacnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_RSOCVACNOM_FK");

        // The creating user and the modifying user are two separate relationships to USRNOM, each
        // with a one-column key. The second one needs a distinct inverse collection for the same
        // reason as the other repeated principals.
        entity.HasOne(d => d.USRNOM)
            .WithMany(p => p.GGOFECABs)
            .HasForeignKey(d => new { d.Usrnom_cre })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_USRNOM_FK");
        entity.HasOne(d => d.USRNOM_USRNOM_MOD_Navigation)
            .WithMany(p => p.Inverse_GGOFECAB_USRNOM_MODs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_mod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFECAB_USRNOM_MOD_FK");
    }
}
