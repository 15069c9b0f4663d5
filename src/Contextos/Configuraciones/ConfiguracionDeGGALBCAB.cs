/*
 * Maps the GGALBCAB entity onto an Oracle table of the same name for Entity Framework Core. The
 * mapping sets a five-column primary key, a set of named non-unique indexes, column names,
 * lengths, non-Unicode strings and database defaults, and the foreign keys to the related
 * entities. The Servicio attribute registers the class as a singleton
 * IConfiguradorDeContextoBd<ContextoDeDatos>, so code that builds the ContextoDeDatos model can
 * resolve it alongside other configurators and pass its EntityTypeBuilder to Configure. Configure
 * applies every mapping in one pass and keeps no state between calls, and Controlador reports
 * Oracle12 for this configuration.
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
/// The class declares no instance fields, so a single shared instance carries nothing from one
/// Configure call to the next.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGALBCAB : ConfiguradorDeContextoBd<ContextoDeDatos, GGALBCAB>
{
    /// <summary>
    /// Column types such as "DATE" and the SQL text in the HasDefaultValueSql calls below are
    /// written for Oracle, matching this value.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Oracle12;

    /// <summary>
    /// Every statement here only describes the model; nothing touches the database until a model is
    /// built and used for queries, saves or schema generation.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGALBCAB> entity)
    {
        // Table, column, key, index and constraint names are all given in upper case, the form in
        // which Oracle stores unquoted identifiers.
        entity.ToTable("GGALBCAB");

        // The order of members in the anonymous type sets the order of key columns. Two rows may
        // share Empgrupo_cod, Emp_cod, Tip_vc and Ggalbtip_cod and still differ by N_albaran. Key
        // properties are never nullable in EF Core, so N_albaran is NOT NULL even though its own
        // mapping has no IsRequired.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggalbtip_cod, e.N_albaran })
            .HasName("GGALBCAB_PK");

        // None of the indexes is marked IsUnique, so all are non-unique. Their names matter only
        // to schema generation and migrations, and column order decides which leading columns a
        // query can use.
        entity.HasIndex(e => new { e.Audsid, e.Hist_sn }, "GGALBCAB_AUDSID_I");

        // Several indexes come in pairs, one on the _cod company columns and one whose name ends
        // in _2 on the _opc columns, or the reverse. Renaming a column on one side means updating
        // both indexes of the pair.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cfatolin_cfejerc, e.Cfatolin_cfatodiari, e.Cfatolin_refer, e.Cfatolin_linea }, "GGALBCAB_CFATOLIN_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_opc, e.Cfatolin_cfejerc, e.Cfatolin_cfatodiari, e.Cfatolin_refer, e.Cfatolin_linea }, "GGALBCAB_CFATOLIN_FK_I_2");

        entity.HasIndex(e => new { e.Cfivalibro_cod, e.Cfivaclase_cod }, "GGALBCAB_CFIVACLASE_FK_I");

        entity.HasIndex(e => new { e.Cfivazon_def }, "GGALBCAB_CFIVAZON_FK_I");

        // The FACTURAS relationship further down uses the _opc columns in this order, so this
        // index covers that foreign key exactly.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_opc, e.Facturas_cfivalibro, e.Facturas_factutipo, e.N_factura }, "GGALBCAB_FACTURAS_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Facturas_cfivalibro, e.Facturas_factutipo, e.N_factura }, "GGALBCAB_FACTURAS_FK_I_2");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_trasp }, "GGALBCAB_GAALMNOM_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gatariftip_cod }, "GGALBCAB_GATARIFTIP_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_cod }, "GGALBCAB_GATARIFTIP_FK_I_2");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggalbtip_cod }, "GGALBCAB_GGALBTIP_FK_I");

        entity.HasIndex(e => new { e.Ggaval_cod }, "GGALBCAB_GGAVAL_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggbloqsit_n_sec }, "GGALBCAB_GGBLOQSIT_FK_I");

        entity.HasIndex(e => new { e.Ggestcampa_cod, e.N_cert }, "GGALBCAB_GGCAMPACERT_FK_I");

        // The first three columns match the foreign key of the GGCLIPR relationship (Empgrupo_opc,
        // Tip_vc_opc, Central_cod), so lookups on that relationship can use this index as a
        // prefix.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vc_opc, e.Central_cod, e.Hist_sn, e.Emp_cod }, "GGALBCAB_GGCLIPR_CENTRAL_FK");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc_opc, e.Central_cod, e.Hist_sn }, "GGALBCAB_GGCLIPR_CENTRAL_FK_I2");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_fac, e.Hist_sn, e.Emp_cod }, "GGALBCAB_GGCLIPR_FAC_FK_I");

        // This index has the same leading columns as the foreign key of
        // GGCLIPR_GGCLIPR_COD_Navigation.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vc_opc, e.Ggclipr_cod, e.Hist_sn }, "GGALBCAB_GGCLIPR_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod, e.Hist_sn }, "GGALBCAB_GGCLIPR_FK_I_2");

        entity.HasIndex(e => new { e.N_in_cmr }, "GGALBCAB_GGCMR_FK_I");

        entity.HasIndex(e => new { e.Tip_vc_opc, e.Ggestado_cod }, "GGALBCAB_GGESTADO_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggestcampa_cod, e.Hist_sn }, "GGALBCAB_GGESTCAMPA_EMP_I");

        entity.HasIndex(e => new { e.Ggestcampa_mkt }, "GGALBCAB_GGESTCAMPA_MKT_FK_I");

        entity.HasIndex(e => new { e.Tip_vc_opc, e.N_exped }, "GGALBCAB_GGEXPCAB_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggfacagrup_cod }, "GGALBCAB_GGFACAGRUP_FK_I");

        entity.HasIndex(e => new { e.Ggmodtr_cod }, "GGALBCAB_GGMODTR_FK_I");

        entity.HasIndex(e => new { e.Ggmenvio_cod, e.Ggvehiculo_cod }, "GGALBCAB_GGVEHICULO_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gvagente_cod }, "GGALBCAB_GVAGENTE_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gvagente_cod }, "GGALBCAB_GVAGENTE_FK_I_2");

        entity.HasIndex(e => new { e.Gvfacnivel_cod }, "GGALBCAB_GVFACNIVEL_FK_I");

        // A query that fixes Empgrupo_cod, Emp_cod, Tip_vc and Hist_sn can then seek a range of
        // F_albaran, for example every document of one company and type between two dates.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn, e.F_albaran, e.Ggclipr_cod }, "GGALBCAB_HIST_F_ALBARAN_I");

        // This holds the primary-key columns with Hist_sn placed before Ggalbtip_cod, so a query
        // filtered by Hist_sn can read documents in key order.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn, e.Ggalbtip_cod, e.N_albaran }, "GGALBCAB_HIST_I");

        entity.HasIndex(e => new { e.Monedas_cod }, "GGALBCAB_MONEDAS_FK_I");

        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsoccondi_cod }, "GGALBCAB_RSOCCONDI_FK_I");

        entity.HasIndex(e => new { e.Rsocial_direnv, e.Rsocdirenv_cod }, "GGALBCAB_RSOCDIR_FK_I");

        entity.HasIndex(e => new { e.Rsocial_trans, e.Rsocdir_trans }, "GGALBCAB_RSOCDIRTRANS_FK_I");

        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocdomic_cod }, "GGALBCAB_RSOCDOMIC_FK_I");

        entity.HasIndex(e => new { e.Rsocial_condi, e.Rsocvacnom_cod }, "GGALBCAB_RSOCVACNOM_FK_I");

        // The first two columns match the foreign key of the RSOCDIR relationship.
        entity.HasIndex(e => new { e.Rsocial_opc, e.Rsocdirfac_cod, e.Hist_sn, e.Ggclipr_fac, e.Monedas_cod }, "GGALBCAB_RSODIR_DIRFAC_FK_I");

        entity.HasIndex(e => new { e.Spficint_id_envio, e.Spficint_origen, e.Spficint_tipo_doc }, "GGALBCAB_SPFICINT_FK_I");

        entity.HasIndex(e => new { e.Usrnom_cre }, "GGALBCAB_USRNOM_FK_I");

        entity.HasIndex(e => new { e.Usrnom_mod }, "GGALBCAB_USRNOM_MOD_FK_I");

        // HasMaxLength together with IsUnicode(false) gives a single-byte VARCHAR2 column of that
        // length, and IsRequired makes it NOT NULL. EF Core does not check lengths before
        // SaveChanges, so an over-long value is rejected by Oracle.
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

        entity.Property(e => e.Ggalbtip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GGALBTIP_COD");

        // No type or length is configured here, so the column type follows the CLR property type
        // through provider conventions.
        entity.Property(e => e.N_albaran)
            .HasColumnName("N_ALBARAN");

        entity.Property(e => e.Empgrupo_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_OPC");

        entity.Property(e => e.Emp_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_OPC");

        entity.Property(e => e.Tip_vc_opc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC_OPC");

        // This column is shared by the GGCLIPR_GGCLIPR_COD_Navigation foreign key and several
        // indexes.
        entity.Property(e => e.Ggclipr_cod)
            .HasColumnName("GGCLIPR_COD");

        entity.Property(e => e.Central_cod)
            .HasColumnName("CENTRAL_COD");

        // Oracle DATE keeps whole seconds and no fraction, so a DateTime of 10:15:30.750 is stored
        // and read back as 10:15:30. Equality comparisons against values still in memory can
        // therefore fail.
        entity.Property(e => e.F_albaran)
            .HasColumnType("DATE")
            .HasColumnName("F_ALBARAN");

        entity.Property(e => e.Atte)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("ATTE");

        entity.Property(e => e.Su_ref_alb)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("SU_REF_ALB");

        entity.Property(e => e.Rsocial_opc)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_OPC");

        entity.Property(e => e.Rsocdirfac_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIRFAC_COD");

        entity.Property(e => e.Rsocial_condi)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_CONDI");

        entity.Property(e => e.Rsocdirenv_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIRENV_COD");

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

        // A database default applies only when EF leaves the column out of the INSERT, which it
        // does when the property still holds its CLR default. A null Cif_fob is therefore stored
        // as NULL either way.
        entity.Property(e => e.Cif_fob)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasDefaultValueSql("NULL")
            .HasColumnName("CIF_FOB");

        // The trailing space in the SQL text lies outside the quoted literal, so the default is
        // the one-character value N, which fits the length of 1. An insert with Val_sn still null
        // leaves the column out, and the row gets N even though the column is NOT NULL.
        entity.Property(e => e.Val_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("VAL_SN");

        entity.Property(e => e.Impr_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("IMPR_SN");

        entity.Property(e => e.Portpag_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("NULL ")
            .HasColumnName("PORTPAG_SN");

        // Because of the database default, an insert that leaves C_bultos at its CLR default omits
        // the column and the database writes 0.
        entity.Property(e => e.C_bultos)
            .HasDefaultValueSql("0")
            .HasColumnName("C_BULTOS");

        entity.Property(e => e.C_peso)
            .HasDefaultValueSql("0")
            .HasColumnName("C_PESO");

        entity.Property(e => e.C_volumen)
            .HasDefaultValueSql("0")
            .HasColumnName("C_VOLUMEN");

        entity.Property(e => e.Gatariftip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GATARIFTIP_COD");

        entity.Property(e => e.I_linext)
            .HasDefaultValueSql("0")
            .HasColumnName("I_LINEXT");

        entity.Property(e => e.I_albext)
            .HasDefaultValueSql("0")
            .HasColumnName("I_ALBEXT");

        entity.Property(e => e.Monedas_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("MONEDAS_COD");

        entity.Property(e => e.Parifija_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("PARIFIJA_SN");

        // If I_paridad still holds its CLR default on insert (null, or 0 for a non-nullable
        // number), EF omits the column and the row gets 1. Entity code that wants 0 must therefore
        // set it after the row exists.
        entity.Property(e => e.I_paridad)
            .HasDefaultValueSql("1")
            .HasColumnName("I_PARIDAD");

        entity.Property(e => e.Ggestado_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGESTADO_COD");

        entity.Property(e => e.Ggvehiculo_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGVEHICULO_COD");

        entity.Property(e => e.Ggmenvio_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGMENVIO_COD");

        // No length or Unicode setting applies to this column; its type comes from the CLR
        // property.
        entity.Property(e => e.Gvfacnivel_cod)
            .HasColumnName("GVFACNIVEL_COD");

        entity.Property(e => e.Cfatolin_cfejerc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFATOLIN_CFEJERC");

        entity.Property(e => e.Cfatolin_cfatodiari)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFATOLIN_CFATODIARI");

        entity.Property(e => e.Cfatolin_refer)
            .HasColumnName("CFATOLIN_REFER");

        entity.Property(e => e.Cfatolin_linea)
            .HasColumnName("CFATOLIN_LINEA");

        entity.Property(e => e.Facturas_cfivalibro)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("FACTURAS_CFIVALIBRO");

        entity.Property(e => e.Facturas_factutipo)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("FACTURAS_FACTUTIPO");

        entity.Property(e => e.N_factura)
            .HasColumnName("N_FACTURA");

        entity.Property(e => e.Ggestcampa_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_COD");

        entity.Property(e => e.Albgtos_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("ALBGTOS_SN");

        entity.Property(e => e.N_exped)
            .HasColumnName("N_EXPED");

        // Hist_sn appears in many of the indexes above, usually just after the company and type
        // columns. A new row gets N when the property is left null.
        entity.Property(e => e.Hist_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("HIST_SN");

        // This column and Usrnom_mod are the foreign keys of the USRNOM relationships at the end
        // of Configure.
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

        entity.Property(e => e.Gvagente_cod)
            .HasColumnName("GVAGENTE_COD");

        entity.Property(e => e.Ggaval_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGAVAL_COD");

        entity.Property(e => e.F_valor)
            .HasColumnType("DATE")
            .HasColumnName("F_VALOR");

        entity.Property(e => e.Ggclipr_fac)
            .HasColumnName("GGCLIPR_FAC");

        entity.Property(e => e.Ggbloqsit_n_sec)
            .HasColumnName("GGBLOQSIT_N_SEC");

        entity.Property(e => e.Gaalmnom_trasp)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("GAALMNOM_TRASP");

        entity.Property(e => e.Rsocial_direnv)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_DIRENV");

        entity.Property(e => e.Ggclipr_bloqueo)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("GGCLIPR_BLOQUEO");

        entity.Property(e => e.I_portes)
            .HasColumnName("I_PORTES");

        entity.Property(e => e.I_portes_fijo)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("I_PORTES_FIJO");

        // This column is NOT NULL with no database default, so every insert must supply a value or
        // Oracle rejects the row.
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

        entity.Property(e => e.N_in_cmr)
            .HasColumnName("N_IN_CMR");

        // Unlike Parifija_sn, this flag is nullable and has no default, so a null value is stored
        // as NULL.
        entity.Property(e => e.Parifija_sn_alb)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("PARIFIJA_SN_ALB");

        entity.Property(e => e.I_paridad_alb)
            .HasColumnName("I_PARIDAD_ALB");

        entity.Property(e => e.N_cert)
            .HasColumnName("N_CERT");

        // An insert that leaves Enviado_sn null omits the column, and the database writes N.
        entity.Property(e => e.Enviado_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("ENVIADO_SN");

        entity.Property(e => e.Origen_portpag)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasDefaultValueSql("NULL")
            .HasColumnName("ORIGEN_PORTPAG");

        entity.Property(e => e.Ggestcampa_mkt)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_MKT");

        entity.Property(e => e.Audsid)
            .HasColumnName("AUDSID");

        entity.Property(e => e.Tipo_doc)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("TIPO_DOC");

        entity.Property(e => e.Spficint_id_envio)
            .HasColumnName("SPFICINT_ID_ENVIO");

        entity.Property(e => e.Spficint_origen)
            .HasMaxLength(3)
            .IsUnicode(false)
            .HasColumnName("SPFICINT_ORIGEN");

        entity.Property(e => e.Spficint_tipo_doc)
            .HasMaxLength(3)
            .IsUnicode(false)
            .HasColumnName("SPFICINT_TIPO_DOC");

        entity.Property(e => e.Cfivazon_def)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFIVAZON_DEF");

        // The column is nullable, but an insert with Consumido_sn null omits the column, so the
        // stored value is N rather than NULL. An update that sets it to null does write NULL,
        // since defaults apply only to INSERT.
        entity.Property(e => e.Consumido_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N'")
            .HasColumnName("CONSUMIDO_SN");

        entity.Property(e => e.Sf_ggalbcab)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_GGALBCAB");

        // Each HasOne/WithMany pair makes GGALBCAB the dependent holding the foreign key, with a
        // collection on the principal. ClientSetNull adds no cascade to the database constraint.
        // When a tracked principal is deleted, EF sets the foreign-key properties of tracked
        // dependents to null, and rows that are not loaded are left to the database constraint.
        entity.HasOne(d => d.EMP).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_EMP_FK");

        // This five-column foreign key uses the nullable _opc company columns. EF treats a
        // composite foreign key with any null part as no reference, so a row with a null N_factura
        // has no FACTURAS.
        entity.HasOne(d => d.FACTURAS).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Emp_opc, d.Facturas_cfivalibro, d.Facturas_factutipo, d.N_factura })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_FACTURAS_FK");

        // Empgrupo_cod is shared with the primary key and other foreign keys. Gaalmnom_trasp alone
        // decides whether this reference is present.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_trasp })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GAALMNOM_FK");

        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gatariftip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GATARIFTIP_FK");

        // This relationship and the two that follow each name their own navigation and inverse
        // collection, so EF keeps three separate relationships even if they share a principal
        // type. This one is keyed by Central_cod.
        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vc_opc, d.Central_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GGCLIPR_CENTRAL_FK");

        // This foreign key uses the required _cod and Tip_vc columns plus Ggclipr_fac, while the
        // next one uses the _opc columns plus Ggclipr_cod. Swapping the column sets would link
        // rows to the wrong principal.
        entity.HasOne(d => d.GGCLIPR_GGCLIPR_FAC_Navigation).WithMany(p => p.Inverse_GGALBCAB_GGCLIPR_FACs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_fac })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GGCLIPR_FAC_FK");

        entity.HasOne(d => d.GGCLIPR_GGCLIPR_COD_Navigation).WithMany(p => p.Inverse_GGALBCAB_GGCLIPR_CODs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vc_opc, d.Ggclipr_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GGCLIPR_FK");

        // The constraint name ends in _FIC rather than _FK, and it must match the database
        // constraint exactly for schema comparison and migrations. The index beginning with
        // Ggmenvio_cod covers this key.
        entity.HasOne(d => d.GGMENVIO).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Ggmenvio_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GGMENVIO_FIC");

        // Agent references use Empgrupo_opc here, while the index ending in _2 covers the
        // Empgrupo_cod pairing.
        entity.HasOne(d => d.GVAGENTE).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gvagente_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_GVAGENTE_FK");

        // This foreign key and the RSOCDOMIC and RSOCVACNOM ones all start with Rsocial_condi.
        // Changing that property moves all three references at once.
        entity.HasOne(d => d.RSOCCONDI).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsoccondi_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCCONDI_FK");

        // RSOCDIR is reached through three foreign keys: billing via Rsocial_opc and
        // Rsocdirfac_cod, delivery via Rsocial_direnv, and transport via Rsocial_trans. Each is a
        // distinct relationship with its own navigation.
        entity.HasOne(d => d.RSOCDIR).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Rsocial_opc, d.Rsocdirfac_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCDIR_DIRFAC_FK");

        entity.HasOne(d => d.RSOCDIR_RSOCDIRENV_COD_Navigation).WithMany(p => p.Inverse_GGALBCAB_RSOCDIRENV_CODs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_direnv, d.Rsocdirenv_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCDIR_FK");

        entity.HasOne(d => d.RSOCDIR_RSOCDIR_TRANS_Navigation).WithMany(p => p.Inverse_GGALBCAB_RSOCDIR_TRANSs_Navigation)
            .HasForeignKey(d => new { d.Rsocial_trans, d.Rsocdir_trans })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCDIRTRANS_FK");

        entity.HasOne(d => d.RSOCDOMIC).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocdomic_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCDOMIC_FK");

        entity.HasOne(d => d.RSOCVACNOM).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Rsocial_condi, d.Rsocvacnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_RSOCVACNOM_FK");

        // Usrnom_cre and Usrnom_mod each have their own relationship, so a row may name one user
        // as creator and another as modifier. Deleting a tracked user nulls whichever of the two
        // columns pointed to that user.
        entity.HasOne(d => d.USRNOM).WithMany(p => p.GGALBCABs)
            .HasForeignKey(d => new { d.Usrnom_cre })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_USRNOM_FK");

        entity.HasOne(d => d.USRNOM_USRNOM_MOD_Navigation).WithMany(p => p.Inverse_GGALBCAB_USRNOM_MODs_Navigation)
            .HasForeignKey(d => new { d.Usrnom_mod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBCAB_USRNOM_MOD_FK");
    }
}
