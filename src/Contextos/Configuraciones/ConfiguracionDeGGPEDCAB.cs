/*
 * Maps the GGPEDCAB entity onto a SQL Server table of the same name for the ContextoDeDatos Entity
 * Framework Core model. Configure receives the entity's builder and, in one pass, sets a
 * five-column composite primary key, named secondary indexes, store types and column names, two
 * database defaults and fifteen foreign-key relationships, every one with client-side set-null on
 * delete. The class holds no state: Controlador is a constant and Configure only writes to the
 * builder it is handed, which is why a single shared instance is enough.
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
/// The attribute pairs this class with IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt; under a
/// singleton lifetime, so one instance serves the whole application and must stay free of per-call
/// state.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGPEDCAB
    : ConfiguradorDeContextoBd<ContextoDeDatos, GGPEDCAB>
{
	 /// <summary>
	 /// The store types used below, such as varchar from IsUnicode(false) and the DATE column type,
	 /// are SQL Server types, so they only hold for this provider.
	 /// </summary>
	 public override ControladorBD Controlador => ControladorBD.SqlServer;

	 public override void Configure(EntityTypeBuilder<GGPEDCAB> entity)
	 {
		  // No schema is given, so the table lands in the model's default schema.
		  entity.ToTable("GGPEDCAB");

		  // The column order of this key is the order that the self-referencing foreign key
		  // further down must follow. Because the key is composite, EF does not make N_pedido an
		  // identity column by convention, so callers must supply every key part. EF also refuses
		  // to modify key values on a tracked entity.
		  entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.N_pedido })
			  .HasName("GGPEDCAB_PK");

		  // Each index carries an explicit name so migrations produce these names instead of EF's
		  // IX_ convention. Index metadata shapes only the schema; EF does not consult it when it
		  // translates queries. Column order within each index sets which leading prefixes the
		  // database can seek on.
		  entity.HasIndex(e => new { e.Cfivalibro_cod, e.Cfivaclase_cod }, "GGPEDCAB_CFIVACLASE_FK_I");

		  entity.HasIndex(e => new { e.Cfivazon_def }, "GGPEDCAB_CFIVAZON_FK_I");

		  entity.HasIndex(e => new { e.F_planif }, "GGPEDCAB_F_PLANIF_I");

		  entity.HasIndex(e => new { e.F_recog }, "GGPEDCAB_F_RECOG_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_trasp, e.Hist_sn, e.Movi_esrp }, "GGPEDCAB_GAALMNOM_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_opc, e.Gatariftip_cod }, "GGPEDCAB_GATARIFTIP_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_cod }, "GGPEDCAB_GATARIFTIP_FK_I_2");

		  entity.HasIndex(e => new { e.Ggaval_cod }, "GGPEDCAB_GGAVAL_FK_I");

		  entity.HasIndex(e => new { e.Tip_vc, e.Ggbloqsit_n_sec }, "GGPEDCAB_GGBLOQSIT_FK_I");

		  // The first three columns here match the GGCLIPR foreign key declared below, so that key
		  // is covered as a leading prefix.
		  entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vcap_opc, e.Central_cod, e.Hist_sn, e.Emp_cod }, "GGPEDCAB_GGCLIPR_CENTRAL_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vcap_opc, e.Central_cod }, "GGPEDCAB_GGCLIPR_CENTRAL_FK_I2");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_fac, e.Hist_sn, e.Emp_cod }, "GGPEDCAB_GGCLIPR_FAC_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod, e.Hist_sn }, "GGPEDCAB_GGCLIPR_FK_I");

		  entity.HasIndex(e => new { e.Tip_vcap_opc, e.Ggestado_cod }, "GGPEDCAB_GGESTADO_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggestcampa_cod, e.Hist_sn }, "GGPEDCAB_GGESTCAMPA_EMP_I");

		  entity.HasIndex(e => new { e.Ggestcampa_cod }, "GGPEDCAB_GGESTCAMPA_FK_I");

		  entity.HasIndex(e => new { e.Ggestcampa_mkt }, "GGPEDCAB_GGESTCAMPA_MKT_FK_I");

		  entity.HasIndex(e => new { e.Tip_vcap_opc, e.N_exped }, "GGPEDCAB_GGEXPCAB_FK_I");

		  entity.HasIndex(e => new { e.Tip_vc, e.Ggfacagrup_cod }, "GGPEDCAB_GGFACAGRUP_FK_I");

		  entity.HasIndex(e => new { e.Ggmodtr_cod }, "GGPEDCAB_GGMODTR_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_rev, e.N_pedido_rev }, "GGPEDCAB_GGPEDCAB_REV_FK_I");

		  entity.HasIndex(e => new { e.Id_envio, e.Ggpedficint_origen }, "GGPEDCAB_GGPEDFICINT_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggpedtip_cod }, "GGPEDCAB_GGPEDTIP_FK_I");

		  entity.HasIndex(e => new { e.Ggmenvio_cod, e.Ggvehiculo_cod }, "GGPEDCAB_GGVEHICULO_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_opc, e.Gvagente_cod, e.Hist_sn }, "GGPEDCAB_GVAGENTE_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Gvagente_cod, e.Hist_sn }, "GGPEDCAB_GVAGENTE_FK_I_2");

		  entity.HasIndex(e => new { e.Gvfacnivel_cod }, "GGPEDCAB_GVFACNIVEL_FK_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn, e.F_ped, e.Ggclipr_cod }, "GGPEDCAB_HIST_F_PED_I");

		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn }, "GGPEDCAB_HIST_I");

		  entity.HasIndex(e => new { e.Monedas_cod }, "GGPEDCAB_MONEDAS_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_condi, e.Rsoccondi_cod }, "GGPEDCAB_RSOCCONDI_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_direnv, e.Rsocdir_env }, "GGPEDCAB_RSOCDIRENV_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_opc, e.Rsocdir_fac }, "GGPEDCAB_RSOCDIRFAC_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_trans, e.Rsocdir_trans }, "GGPEDCAB_RSOCDIRTRANS_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdomic_cod }, "GGPEDCAB_RSOCDOMIC_FK_I");

		  entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocvacnom_cod }, "GGPEDCAB_RSOCVACNOM_FK_I");

		  // The first five columns repeat the self-referencing revision key, and N_revision is
		  // added after them.
		  entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_rev, e.N_pedido_rev, e.N_revision }, "GGPEDCAB_UK");

		  // HasMaxLength with IsUnicode(false) maps to varchar(4) NOT NULL. EF does not check the
		  // length before saving, so a five-character value reaches SQL Server and fails there
		  // with a truncation error.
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

		  entity.Property(e => e.Tip_vc)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("TIP_VC");

		  entity.Property(e => e.Ggpedtip_cod)
			  .HasMaxLength(8)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("GGPEDTIP_COD");

		  // No store type is set, so the column type comes from the property's CLR type.
		  entity.Property(e => e.N_pedido).HasColumnName("N_PEDIDO");

		  entity.Property(e => e.Empgrupo_opc)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("EMPGRUPO_OPC");

		  entity.Property(e => e.Tip_vcap_opc)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .HasColumnName("TIP_VCAP_OPC");

		  entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");

		  entity.Property(e => e.Central_cod).HasColumnName("CENTRAL_COD");

		  // DATE keeps no time of day. A value of 14:30 on a given day is stored as that day and
		  // reads back at midnight, and the same holds for every DATE column below.
		  entity.Property(e => e.F_ped)
			  .HasColumnType("DATE")
			  .HasColumnName("F_PED");

		  entity.Property(e => e.Atte)
			  .HasMaxLength(40)
			  .IsUnicode(false)
			  .HasColumnName("ATTE");

		  entity.Property(e => e.Su_ref_ped)
			  .HasMaxLength(100)
			  .IsUnicode(false)
			  .HasColumnName("SU_REF_PED");

		  entity.Property(e => e.Rsocial_opc)
			  .HasMaxLength(20)
			  .IsUnicode(false)
			  .HasColumnName("RSOCIAL_OPC");

		  entity.Property(e => e.Rsocdir_fac)
			  .HasMaxLength(6)
			  .IsUnicode(false)
			  .HasColumnName("RSOCDIR_FAC");

		  entity.Property(e => e.Rsocial_condi)
			  .HasMaxLength(20)
			  .IsUnicode(false)
			  .HasColumnName("RSOCIAL_CONDI");

		  entity.Property(e => e.Rsocdir_env)
			  .HasMaxLength(6)
			  .IsUnicode(false)
			  .HasColumnName("RSOCDIR_ENV");

		  entity.Property(e => e.Rsoccondi_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("RSOCCONDI_COD");

		  entity.Property(e => e.Rsocdomic_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("RSOCDOMIC_COD");

		  entity.Property(e => e.Rsocvacnom_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("RSOCVACNOM_COD");

		  entity.Property(e => e.Cif_fob)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("CIF_FOB");

		  // This maps to varchar(1) NOT NULL. Nothing in this mapping limits which character is
		  // stored.
		  entity.Property(e => e.Impr_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("IMPR_SN");

		  entity.Property(e => e.Portpag_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("PORTPAG_SN");

		  entity.Property(e => e.Gatariftip_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("GATARIFTIP_COD");

		  entity.Property(e => e.I_linext).HasColumnName("I_LINEXT");

		  entity.Property(e => e.I_pedext).HasColumnName("I_PEDEXT");

		  entity.Property(e => e.Monedas_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("MONEDAS_COD");

		  entity.Property(e => e.Parifija_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("PARIFIJA_SN");

		  entity.Property(e => e.I_paridad).HasColumnName("I_PARIDAD");

		  entity.Property(e => e.Ggestado_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("GGESTADO_COD");

		  entity.Property(e => e.Ggmenvio_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("GGMENVIO_COD");

		  entity.Property(e => e.Gvfacnivel_cod).HasColumnName("GVFACNIVEL_COD");

		  entity.Property(e => e.Ggestcampa_cod)
			  .HasMaxLength(10)
			  .IsUnicode(false)
			  .HasColumnName("GGESTCAMPA_COD");

		  // Hist_sn is required and appears in several indexes. They often pair it with
		  // Empgrupo_cod, Emp_cod and Tip_vc.
		  entity.Property(e => e.Hist_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("HIST_SN");

		  entity.Property(e => e.F_facautini)
			  .HasColumnType("DATE")
			  .HasColumnName("F_FACAUTINI");

		  entity.Property(e => e.F_facautfin)
			  .HasColumnType("DATE")
			  .HasColumnName("F_FACAUTFIN");

		  entity.Property(e => e.C_mesesper).HasColumnName("C_MESESPER");

		  entity.Property(e => e.Ggaval_f_vencim)
			  .HasColumnType("DATE")
			  .HasColumnName("GGAVAL_F_VENCIM");

		  entity.Property(e => e.Ggaval_cod)
			  .HasMaxLength(10)
			  .IsUnicode(false)
			  .HasColumnName("GGAVAL_COD");

		  entity.Property(e => e.Ggvehiculo_cod)
			  .HasMaxLength(10)
			  .IsUnicode(false)
			  .HasColumnName("GGVEHICULO_COD");

		  entity.Property(e => e.N_exped).HasColumnName("N_EXPED");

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

		  entity.Property(e => e.F_valor)
			  .HasColumnType("DATE")
			  .HasColumnName("F_VALOR");

		  entity.Property(e => e.Ggclipr_fac).HasColumnName("GGCLIPR_FAC");

		  entity.Property(e => e.Ggbloqsit_n_sec).HasColumnName("GGBLOQSIT_N_SEC");

		  entity.Property(e => e.Rsocial_direnv)
			  .HasMaxLength(20)
			  .IsUnicode(false)
			  .HasColumnName("RSOCIAL_DIRENV");

		  // Ggpedtip_rev has the same length of 8 as Ggpedtip_cod, the key column it stands in for
		  // in the revision foreign key.
		  entity.Property(e => e.Ggpedtip_rev)
			  .HasMaxLength(8)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("GGPEDTIP_REV");

		  entity.Property(e => e.N_pedido_rev).HasColumnName("N_PEDIDO_REV");

		  entity.Property(e => e.N_revision).HasColumnName("N_REVISION");

		  entity.Property(e => e.Ggclipr_bloqueo)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .HasColumnName("GGCLIPR_BLOQUEO");

		  // Required, and indexed together with Tip_vc under GGPEDCAB_GGFACAGRUP_FK_I.
		  entity.Property(e => e.Ggfacagrup_cod)
			  .HasMaxLength(10)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("GGFACAGRUP_COD");

		  entity.Property(e => e.F_impr)
			  .HasColumnType("DATE")
			  .HasColumnName("F_IMPR");

		  entity.Property(e => e.Rsocial_trans)
			  .HasMaxLength(20)
			  .IsUnicode(false)
			  .HasColumnName("RSOCIAL_TRANS");

		  entity.Property(e => e.Rsocdir_trans)
			  .HasMaxLength(6)
			  .IsUnicode(false)
			  .HasColumnName("RSOCDIR_TRANS");

		  entity.Property(e => e.Ggmodtr_cod)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("GGMODTR_COD");

		  entity.Property(e => e.Cfivalibro_cod)
			  .HasMaxLength(2)
			  .IsUnicode(false)
			  .HasColumnName("CFIVALIBRO_COD");

		  entity.Property(e => e.Cfivaclase_cod)
			  .HasMaxLength(2)
			  .IsUnicode(false)
			  .HasColumnName("CFIVACLASE_COD");

		  entity.Property(e => e.Gaalmnom_trasp)
			  .HasMaxLength(6)
			  .IsUnicode(false)
			  .HasColumnName("GAALMNOM_TRASP");

		  // HasDefaultValueSql marks the property as generated on add. If it is still null at
		  // insert, EF leaves the column out, SQL Server fills in 'N', and EF reads the stored
		  // value back. Any explicit value is sent as given.
		  entity.Property(e => e.Enviado_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasDefaultValueSql("'N' ")
			  .HasColumnName("ENVIADO_SN");

		  // The same mechanism applies with a NULL default expression, so an unset value ends up
		  // null. EF still treats the column as store-generated and reads it back after the
		  // insert.
		  entity.Property(e => e.Origen_portpag)
			  .HasMaxLength(20)
			  .IsUnicode(false)
			  .HasDefaultValueSql("NULL")
			  .HasColumnName("ORIGEN_PORTPAG");

		  // Required, and the last column of the GAALMNOM index, after Empgrupo_cod,
		  // Gaalmnom_trasp and Hist_sn.
		  entity.Property(e => e.Movi_esrp)
			  .HasMaxLength(2)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("MOVI_ESRP");

		  entity.Property(e => e.Ggestcampa_mkt)
			  .HasMaxLength(10)
			  .IsUnicode(false)
			  .HasColumnName("GGESTCAMPA_MKT");

		  // Id_envio leads the index shared with Ggpedficint_origen.
		  entity.Property(e => e.Id_envio).HasColumnName("ID_ENVIO");

		  entity.Property(e => e.Ggpedficint_origen)
			  .HasMaxLength(3)
			  .IsUnicode(false)
			  .HasColumnName("GGPEDFICINT_ORIGEN");

		  entity.Property(e => e.Albval_sn)
			  .HasMaxLength(1)
			  .IsUnicode(false)
			  .IsRequired()
			  .HasColumnName("ALBVAL_SN");

		  entity.Property(e => e.Cfivazon_def)
			  .HasMaxLength(4)
			  .IsUnicode(false)
			  .HasColumnName("CFIVAZON_DEF");

		  entity.Property(e => e.F_planif)
			  .HasColumnType("DATE")
			  .HasColumnName("F_PLANIF");

		  entity.Property(e => e.F_recog)
			  .HasColumnType("DATE")
			  .HasColumnName("F_RECOG");

		  entity.Property(e => e.F_planif_secun)
			  .HasColumnType("DATE")
			  .HasColumnName("F_PLANIF_SECUN");

		  entity.Property(e => e.F_recog_secun)
			  .HasColumnType("DATE")
			  .HasColumnName("F_RECOG_SECUN");

		  entity.Property(e => e.Proceso)
			  .HasMaxLength(80)
			  .IsUnicode(false)
			  .HasColumnName("PROCESO");

		  entity.Property(e => e.Sf_ggpedcab)
			  .HasMaxLength(18)
			  .IsUnicode(false)
			  .HasColumnName("SF_GGPEDCAB");

		  // The foreign-key columns are matched in order to the principal's key columns. With
		  // ClientSetNull, deleting a tracked principal makes EF null these columns in tracked
		  // dependents, and the database constraint takes no cascade action. Empgrupo_opc also
		  // leads the GATARIFTIP and GVAGENTE keys, so changing it moves all three references at
		  // once.
		  entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGPEDCABs)
					 .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vcap_opc, d.Central_cod })
					 .OnDelete(DeleteBehavior.ClientSetNull)
					 .HasConstraintName("GGPEDCAB_CENTRAL_FK");

		  // Both columns are required parts of the primary key and can never be set to null, so
		  // every row must reference an EMP row.
		  entity.HasOne(d => d.EMP)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_EMP_FK");

		  // SQL Server skips the foreign-key check when any column of a composite key is null.
		  // With Empgrupo_cod set and Gaalmnom_trasp null, no GAALMNOM row is looked up and the
		  // insert is accepted.
		  entity.HasOne(d => d.GAALMNOM)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_trasp })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GAALMNOM_FK");

		  entity.HasOne(d => d.GATARIFTIP)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Empgrupo_opc, d.Gatariftip_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GATARIFTIP_FK");

		  // This relationship and the next share Empgrupo_cod and Tip_vc and differ only in the
		  // third column, Ggclipr_fac or Ggclipr_cod. Each therefore gets its own navigation pair
		  // so EF can keep them apart.
		  entity.HasOne(d => d.GGCLIPR_GGCLIPR_FAC_Navigation).WithMany(p => p.Inverse_GGPEDCAB_GGCLIPR_FACs_Navigation)
			  .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_fac })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GGCLIPR_FAC_FK");

		  entity.HasOne(d => d.GGCLIPR_GGCLIPR_COD_Navigation).WithMany(p => p.Inverse_GGPEDCAB_GGCLIPR_CODs_Navigation)
			  .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GGCLIPR_FK");

		  // The only single-column foreign key in this mapping. Index GGPEDCAB_GGVEHICULO_FK_I
		  // starts with Ggmenvio_cod, so that index covers it.
		  entity.HasOne(d => d.GGMENVIO).WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Ggmenvio_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GGMENVIO_FK");

		  // A row points at another GGPEDCAB row, with Ggpedtip_rev and N_pedido_rev taking the
		  // places of Ggpedtip_cod and N_pedido. The first three columns are the row's own key
		  // values, so the target always shares Empgrupo_cod, Emp_cod and Tip_vc. For example, a
		  // row keyed (G1, E1, V, T1, 5) can only reference (G1, E1, V, any type, any number).
		  entity.HasOne(d => d.GGPEDCAB_N_PEDIDO_REV_Navigation).WithMany(p => p.Inverse_GGPEDCAB_N_PEDIDO_REVs_Navigation)
			  .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggpedtip_rev, d.N_pedido_rev })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GGPEDCAB_REV_FK");

		  // Follows the same Empgrupo_opc pattern as the GATARIFTIP relationship, and index
		  // GGPEDCAB_GVAGENTE_FK_I leads with these columns.
		  entity.HasOne(d => d.GVAGENTE)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Empgrupo_opc, d.Gvagente_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_GVAGENTE_FK");

		  // Rsocial_condi is shared with the RSOCDOMIC and RSOCVACNOM keys below. Changing it
		  // redirects all three relationships, and nulling it switches off database checking for
		  // all three.
		  entity.HasOne(d => d.RSOCCONDI)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Rsocial_condi, d.Rsoccondi_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCCONDI_FK");

		  // Each of the three RSOCDIR-style relationships pairs a 20-character Rsocial column with
		  // a 6-character Rsocdir column and has its own navigation pair.
		  entity.HasOne(d => d.RSOCDIR)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Rsocial_direnv, d.Rsocdir_env })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCDIRENV_FK");

		  entity.HasOne(d => d.RSOCDIR_RSOCDIR_FAC_Navigation).WithMany(p => p.Inverse_GGPEDCAB_RSOCDIR_FACs_Navigation)
			  .HasForeignKey(d => new { d.Rsocial_opc, d.Rsocdir_fac })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCDIRFAC_FK");

		  entity.HasOne(d => d.RSOCDIR_RSOCDIR_TRANS_Navigation).WithMany(p => p.Inverse_GGPEDCAB_RSOCDIR_TRANSs_Navigation)
			  .HasForeignKey(d => new { d.Rsocial_trans, d.Rsocdir_trans })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCDIRTRANS_FK");

		  // Uses the shared Rsocial_condi column together with Rsocdomic_cod.
		  entity.HasOne(d => d.RSOCDOMIC)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdomic_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCDOMIC_FK");

		  // Uses the shared Rsocial_condi column together with Rsocvacnom_cod, so it completes the
		  // three relationships keyed on that column.
		  entity.HasOne(d => d.RSOCVACNOM)
			  .WithMany(p => p.GGPEDCABs)
			  .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocvacnom_cod })
			  .OnDelete(DeleteBehavior.ClientSetNull)
			  .HasConstraintName("GGPEDCAB_RSOCVACNOM_FK");
	 }
}
