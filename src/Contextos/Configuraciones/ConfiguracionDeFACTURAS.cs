/*
 * Maps the FACTURAS entity onto the SQL Server table of the same name for ContextoDeDatos,
 * covering its column names, sizes, defaults, named indexes and named foreign keys. The class
 * holds no fields, so all of its work happens when Configure receives the EntityTypeBuilder for
 * FACTURAS. The builder calls run in a set order: table, then primary key, then secondary indexes,
 * then each scalar column, then the navigations to the related entities. Column names in the
 * property mappings are the ones the key, index and relationship calls refer to through the same
 * entity properties.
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
/// The attribute exposes this type under IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt; with a
/// singleton lifetime. The class keeps no instance state, so one shared instance carries nothing
/// from one Configure call to the next.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFACTURAS : ConfiguradorDeContextoBd<ContextoDeDatos, FACTURAS>
{
    /// <summary>
    /// This override returns ControladorBD.Sqlserver for every instance. The "DATE" column types
    /// and the quoted default literals below are written in SQL Server syntax.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Sqlserver;

	/// <summary>
	/// Applies the whole mapping to the builder passed in and returns nothing. Each call writes its
	/// settings onto that builder, so calling it twice on the same builder reapplies the same
	/// values.
	/// </summary>
	public override void Configure(EntityTypeBuilder<FACTURAS> entity)
    {
        entity.ToTable("FACTURAS");

        // The key spans five columns, so a row is only identified by group, company, book, invoice
        // type and number together. For example, invoice number 1 under two different
        // Factutipo_cod values gives two separate rows. HasName sets the constraint name to
        // FACTURAS_PK instead of letting EF generate one.
        entity.HasKey(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfivalibro_cod, e.Factutipo_cod, e.N_factura })
            .HasName("FACTURAS_PK");

        // None of these HasIndex calls sets IsUnique, so all of them are non-unique. The
        // anonymous-type member order is the index column order. The string argument fixes the
        // index name. Several _FK_I indexes list their foreign key's columns first, so lookups
        // along that relationship can seek on the index prefix.
        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfejerc_cod, e.Cfatodiari_cod, e.Cfatocab_refer, e.Cfatolin_linea }, "FACTURAS_CFATOLIN_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfcta_cod }, "FACTURAS_CFCTA_FK_I");

        entity.HasIndex(e => new { e.N_inmueble }, "FACTURAS_CFINMUEBLES_FK_I");

        entity.HasIndex(e => new { e.Cfivalibro_cod, e.Cfivaclase_cod }, "FACTURAS_CFIVACLASE_FK_I");

        // Emp_empgrupo_cod, Emp_cod, Tip_vc and Contabilizada lead this index, so filtering one
        // company's rows by Tip_vc and posted state can use it before Factutipo_cod and
        // Ggclipr_cod are applied.
        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Contabilizada, e.Factutipo_cod, e.Ggclipr_cod }, "FACTURAS_CONTABILIZADA_I");

        // This index contains all five primary-key columns plus Ejercicio_sii and F_sii. Because
        // of that it is already unique in practice, even though it is not declared unique.
        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfivalibro_cod, e.Ejercicio_sii, e.Factutipo_cod, e.N_factura, e.F_sii }, "FACTURAS_EJERCICIO_SII_I");

        entity.HasIndex(e => new { e.Cfivalibro_cod, e.Factutipo_cod }, "FACTURAS_FACTUTIPO_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Tip_vc, e.F_factura, e.Histor_sn, e.Cfivalibro_cod, e.Factutipo_cod, e.N_factura }, "FACTURAS_F_FACTURA_I");

        entity.HasIndex(e => new { e.Fpago_cod }, "FACTURAS_FPAGO_FK_I");

        // The leading columns here are Emp_empgrupo_cod, Tip_vc and Ggclipr_cen, the same three
        // columns that make up the FACTURAS_GGCLIPR_CENTRAL_FK relationship configured further
        // down.
        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Tip_vc, e.Ggclipr_cen, e.Histor_sn }, "FACTURAS_GGCLIPR_CENTRAL_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Tip_vc, e.Ggclipr_cod, e.Histor_sn }, "FACTURAS_GGCLIPR_FK_I");

        entity.HasIndex(e => new { e.N_in_cmr }, "FACTURAS_GGCMR_FK_I");

        entity.HasIndex(e => new { e.N_in_dda }, "FACTURAS_GGDDA_FK_I");

        entity.HasIndex(e => new { e.N_in_dua }, "FACTURAS_GGDUA_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfivalibro_cod, e.Ggestcampa_cod, e.Histor_sn }, "FACTURAS_GGESTCAMPA_EMP_I");

        entity.HasIndex(e => new { e.Ggestcampa_cod }, "FACTURAS_GGESTCAMPA_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggfacagrup_cod }, "FACTURAS_GGFACAGRUP_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Gvagente_cod }, "FACTURAS_GVAGENTE_FK_I");

        // Histor_sn is placed right after the two company columns, so rows of one company can be
        // split by that flag before book, type and number are applied.
        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Histor_sn, e.Cfivalibro_cod, e.Factutipo_cod, e.N_factura }, "FACTURAS_HISTOR_I");

        entity.HasIndex(e => new { e.Monedas_cod }, "FACTURAS_MONEDAS_FK_I");

        entity.HasIndex(e => new { e.Rsocial_cod, e.Rsocdir_fac }, "FACTURAS_RSOCDIR_FAC_FK_I");

        // Rsocial_cod comes first in this index, so it serves lookups by Rsocial_cod across groups
        // and companies. The key-led indexes above do not lead with that column.
        entity.HasIndex(e => new { e.Rsocial_cod, e.Emp_empgrupo_cod, e.Emp_cod, e.Cfivalibro_cod, e.Factutipo_cod, e.F_factura, e.Cfivaclase_cod, e.N_factura }, "FACTURAS_RSOCIAL_F_FACTURA_I");

        entity.HasIndex(e => new { e.Rsocial_opc, e.Rsoccondi_cod }, "FACTURAS_RSOCONDI_FK_I");

        entity.HasIndex(e => new { e.Emp_empgrupo_cod, e.Emp_cod, e.Cfivalibro_cod, e.Rsocial_cod, e.S_factura }, "FACTURAS_S_FACTURA_FK_I");

        entity.HasIndex(e => new { e.Usrnom_aut_conta }, "FACTURAS_USRNOM_AUT_CONTA_FK_I");

        entity.HasIndex(e => new { e.Usrnom_cre }, "FACTURAS_USRNOM_FK_I");

        entity.HasIndex(e => new { e.Usrnom_mod }, "FACTURAS_USRNOM_MOD_FK_I");

        // HasMaxLength together with IsUnicode(false) gives a non-Unicode varchar of that length
        // on SQL Server. IsRequired makes the column NOT NULL. The same pattern repeats for the
        // other code columns below.
        entity.Property(e => e.Emp_empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMP_EMPGRUPO_COD");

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

        // No length or column type is given here, so the SQL type follows the CLR type of
        // N_factura under the provider's default mapping.
        entity.Property(e => e.N_factura)
            .HasColumnName("N_FACTURA");

        entity.Property(e => e.N_fachasta)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("N_FACHASTA");

        // HasColumnType("DATE") stores only the calendar date, so any time-of-day part of the
        // property value is not kept in the column. The same holds for every "DATE" column below.
        entity.Property(e => e.F_factura)
            .HasColumnType("DATE")
            .HasColumnName("F_FACTURA");

        entity.Property(e => e.Cfivaclase_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("CFIVACLASE_COD");

        entity.Property(e => e.I_monemp)
            .HasColumnName("I_MONEMP");

        // Monedas_cod is NOT NULL even though the FACTURAS_MONEDAS_FK_I index suggests a lookup by
        // currency.
        entity.Property(e => e.Monedas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("MONEDAS_COD");

        entity.Property(e => e.I_monext)
            .HasColumnName("I_MONEXT");

        entity.Property(e => e.S_factura)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("S_FACTURA");

        entity.Property(e => e.Empgrupo_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_OPC");

        entity.Property(e => e.Emp_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_OPC");

        entity.Property(e => e.Cfejerc_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFEJERC_COD");

        entity.Property(e => e.Cfatodiari_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFATODIARI_COD");

        entity.Property(e => e.Cfatocab_refer)
            .HasColumnName("CFATOCAB_REFER");

        entity.Property(e => e.Cfatolin_linea)
            .HasColumnName("CFATOLIN_LINEA");

        entity.Property(e => e.Cfcta_cod)
            .HasMaxLength(15)
            .IsUnicode(false)
            .HasColumnName("CFCTA_COD");

        // Rsocial_cod is required and is shared by two relationships below: FACTURAS_RSOCIAL_FK on
        // its own, and FACTURAS_RSOCDIR_FAC_FK together with Rsocdir_fac.
        entity.Property(e => e.Rsocial_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("RSOCIAL_COD");

        entity.Property(e => e.Fpago_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("FPAGO_COD");

        // Tip_vc is a single character and is not marked required here. It still takes part in
        // both GGCLIPR foreign keys and in several indexes.
        entity.Property(e => e.Tip_vc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC");

        entity.Property(e => e.Ggclipr_cod)
            .HasColumnName("GGCLIPR_COD");

        entity.Property(e => e.Ggclipr_cen)
            .HasColumnName("GGCLIPR_CEN");

        entity.Property(e => e.Gvagente_cod)
            .HasColumnName("GVAGENTE_COD");

        entity.Property(e => e.I_pdtmonemp)
            .HasColumnName("I_PDTMONEMP");

        entity.Property(e => e.I_pdtmonext)
            .HasColumnName("I_PDTMONEXT");

        // HasDefaultValueSql hands the SQL literal 'N' to the database as the column default. When
        // the string property is left null on insert, EF omits it and the database fills in 'N'.
        // The space after the closing quote lies outside the literal, so the stored value is the
        // single character N.
        entity.Property(e => e.Impreso_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("IMPRESO_SN")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.Histor_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("HISTOR_SN")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.Rsocial_opc)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_OPC");

        entity.Property(e => e.Rsoccondi_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("RSOCCONDI_COD");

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

        entity.Property(e => e.Obser)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("OBSER");

        entity.Property(e => e.Rsocdir_fac)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIR_FAC");

        // Unlike the other single-character flags, this one has a default but no IsRequired. The
        // column therefore accepts NULL when a value is written explicitly, and gets 'N' only when
        // the value is omitted.
        entity.Property(e => e.Mercancia_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("MERCANCIA_SN")
            .HasDefaultValueSql("'N'");

        entity.Property(e => e.Cod_estadistico)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("COD_ESTADISTICO");

        entity.Property(e => e.Ggestcampa_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_COD");

        // Ggfacagrup_cod is NOT NULL and is indexed together with Tip_vc under
        // FACTURAS_GGFACAGRUP_FK_I.
        entity.Property(e => e.Ggfacagrup_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GGFACAGRUP_COD");

        entity.Property(e => e.F_impr)
            .HasColumnType("DATE")
            .HasColumnName("F_IMPR");

        // Contabilizada defaults to 'N' and is the flag column used by the
        // FACTURAS_CONTABILIZADA_I index above.
        entity.Property(e => e.Contabilizada)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("CONTABILIZADA")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.N_in_cmr)
            .HasColumnName("N_IN_CMR");

        entity.Property(e => e.N_in_dua)
            .HasColumnName("N_IN_DUA");

        entity.Property(e => e.F_d_iva)
            .HasColumnType("DATE")
            .HasColumnName("F_D_IVA");

        entity.Property(e => e.Prorrata_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("PRORRATA_SN")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.F_apli_impu)
            .HasColumnType("DATE")
            .HasColumnName("F_APLI_IMPU");

        entity.Property(e => e.I_paridad_derivada)
            .HasColumnName("I_PARIDAD_DERIVADA");

        entity.Property(e => e.Clave_oper_340)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("CLAVE_OPER_340");

        entity.Property(e => e.Proceso)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("PROCESO");

        entity.Property(e => e.Rec_caja_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("REC_CAJA_SN")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.N_in_dda)
            .HasColumnName("N_IN_DDA");

        entity.Property(e => e.Usrnom_mod_impfec)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD_IMPFEC");

        entity.Property(e => e.F_mod_impfec)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD_IMPFEC");

        // Hash_firma and Version_clave_firma are plain non-Unicode strings of 200 and 10
        // characters. Nothing in this mapping computes or checks their content.
        entity.Property(e => e.Hash_firma)
            .HasMaxLength(200)
            .IsUnicode(false)
            .HasColumnName("HASH_FIRMA");

        entity.Property(e => e.Version_clave_firma)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("VERSION_CLAVE_FIRMA");

        entity.Property(e => e.N_inmueble)
            .HasColumnName("N_INMUEBLE");

        entity.Property(e => e.I_pdtmongrp)
            .HasColumnName("I_PDTMONGRP");

        entity.Property(e => e.I_mongrp)
            .HasColumnName("I_MONGRP");

        entity.Property(e => e.Autorizada_conta)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("AUTORIZADA_CONTA")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.Usrnom_aut_conta)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_AUT_CONTA");

        entity.Property(e => e.F_aut_conta)
            .HasColumnType("DATE")
            .HasColumnName("F_AUT_CONTA");

        entity.Property(e => e.F_sii)
            .HasColumnType("DATE")
            .HasColumnName("F_SII");

        entity.Property(e => e.Ejercicio_sii)
            .HasColumnName("EJERCICIO_SII");

        entity.Property(e => e.Periodo_sii)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("PERIODO_SII");

        entity.Property(e => e.Envio_ps)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("ENVIO_PS")
            .HasDefaultValueSql("'N' ");

        entity.Property(e => e.F_email_efac)
            .HasColumnType("DATE")
            .HasColumnName("F_EMAIL_EFAC");

        entity.Property(e => e.F_alter_manual)
            .HasColumnType("DATE")
            .HasColumnName("F_ALTER_MANUAL");

        entity.Property(e => e.Sf_facturas)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_FACTURAS");

        // Every relationship here uses ClientSetNull. The database constraint gets no cascading
        // action, and EF itself only clears foreign key values on dependents it is tracking when
        // their principal is deleted. The FK columns of this relationship are also primary-key
        // columns.
        entity.HasOne(d => d.EMP).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Emp_empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_EMP_FK");

        entity.HasOne(d => d.FPAGO).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Fpago_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_FPAGO_FK");

        // This relationship and the next both point to GGCLIPR through Emp_empgrupo_cod and
        // Tip_vc. They differ only in the last column, Ggclipr_cen here and Ggclipr_cod below.
        // Separate navigation and inverse collection pairs keep EF from treating them as one
        // relationship.
        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Emp_empgrupo_cod, d.Tip_vc, d.Ggclipr_cen })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_GGCLIPR_CENTRAL_FK");

        entity.HasOne(d => d.GGCLIPR_GGCLIPR_COD_Navigation).WithMany(p => p.Inverse_FACTURAS_GGCLIPR_CODs_Navigation)
            .HasForeignKey(d => new { d.Emp_empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_GGCLIPR_FK");

        entity.HasOne(d => d.GVAGENTE).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Emp_empgrupo_cod, d.Gvagente_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_GVAGENTE_FK");

        // This relationship uses Rsocial_opc rather than Rsocial_cod. The condition row can
        // therefore belong to a different Rsocial_cod value than the invoice's own.
        entity.HasOne(d => d.RSOCCONDI).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Rsocial_opc, d.Rsoccondi_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_RSOCCONDI_FK");

        // The composite key (Rsocial_cod, Rsocdir_fac) reuses Rsocial_cod from the
        // FACTURAS_RSOCIAL_FK relationship that follows. A row's Rsocdir_fac is therefore matched
        // only within its own Rsocial_cod.
        entity.HasOne(d => d.RSOCDIR).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Rsocial_cod, d.Rsocdir_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_RSOCDIR_FAC_FK");

        entity.HasOne(d => d.RSOCIAL).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Rsocial_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_RSOCIAL_FK");

        // Three relationships point to USRNOM, through Usrnom_aut_conta, Usrnom_cre and
        // Usrnom_mod. Each one has its own navigation and inverse collection, so the same user can
        // appear in different roles on one invoice. Usrnom_mod_impfec is mapped as a column above
        // but has no relationship configured here.
        entity.HasOne(d => d.USRNOM).WithMany(p => p.FACTURASs)
            .HasForeignKey(d => new { d.Usrnom_aut_conta })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_USRNOM_AUT_CONTA_FK");

        entity.HasOne(d => d.USRNOM_USRNOM_CRE_Navigation).WithMany(p => p.Inverse_FACTURAS_USRNOM_CREs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_cre })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_USRNOM_FK");

        entity.HasOne(d => d.USRNOM_USRNOM_MOD_Navigation).WithMany(p => p.Inverse_FACTURAS_USRNOM_MODs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_mod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FACTURAS_USRNOM_MOD_FK");
    }
}
