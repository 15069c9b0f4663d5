/*
 * Maps the GGPEDLIN entity onto the GGPEDLIN table for ContextoDeDatos with Entity Framework Core.
 * It sets a six-column composite key, many named secondary indexes, the column names, lengths,
 * types and SQL defaults, and relationships to other entities. The Servicio attribute registers
 * the class as a singleton IConfiguradorDeContextoBd<ContextoDeDatos>, and Controlador ties it to
 * ControladorBD.DALRAZO. All mapping happens in Configure, which works on the single
 * EntityTypeBuilder it is given and keeps no state of its own.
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
/// Registered under the non-generic-entity interface
/// IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt;, so it sits beside the configurators for other
/// entities of the same context; the class has no fields, so one shared instance serves every
/// resolution.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGPEDLIN : ConfiguradorDeContextoBd<ContextoDeDatos, GGPEDLIN>
{
    /// <summary>
    /// Always returns the fixed value ControladorBD.DALRAZO; nothing in this class changes it.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.DALRAZO;

    /// <summary>
    /// Each statement below adds to the same builder, so key, index and constraint names given here
    /// become the names in the model; renaming any of them changes what the model reports for that
    /// object.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGPEDLIN> entity)
    {
        // Without ToTable, EF would choose the table name by convention from the context or class,
        // so the explicit name keeps the mapping independent of either.
        entity.ToTable("GGPEDLIN");

        // The order of members in the anonymous type fixes the key column order. The first five
        // columns also form the foreign key to GGPEDCAB, so N_lin is what tells lines of one order
        // apart: two lines of the same order differ only in N_lin.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.N_pedido, e.N_lin }).HasName("GGPEDLIN_PK");

        // Many indexes come in pairs, one built on the optional Empgrupo_opc/Emp_opc columns and a
        // "_2" twin on the key's Empgrupo_cod/Emp_cod; the pairs are independent and both must be
        // kept in step when either changes.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_opc, e.Cfcta_cod }, "GGPEDLIN_CFCTA_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cfcta_cod }, "GGPEDLIN_CFCTA_FK_I_2");

        entity.HasIndex(e => new { e.Cfivatip_cod }, "GGPEDLIN_CFIVATIP_FK_I");

        entity.HasIndex(e => new { e.Cfivazon_cod }, "GGPEDLIN_CFIVAZON_FK_I");

        // Same three-column shape as the twin below, differing only in which group column leads.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gaart_cod, e.Gaalmnom_cod }, "GGPEDLIN_GAALM_FIC_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaart_cod, e.Gaalmnom_cod }, "GGPEDLIN_GAALM_FIC_I_2");

        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gaalmnom_cod }, "GGPEDLIN_GAALMNOM_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_cod }, "GGPEDLIN_GAALMNOM_FK_I_2");

        // Leads with the first three key columns, so a lookup by group, company and Tip_vc can
        // narrow by Hist_sn and article code.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Hist_sn, e.Gaart_cod }, "GGPEDLIN_GAART_HIST_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_cod }, "GGPEDLIN_GATARIFTIP_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_exped }, "GGPEDLIN_GAUNITIP_EXPED_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_presen }, "GGPEDLIN_GAUNITIP_PRESEN_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_pr }, "GGPEDLIN_GAUNITIP_PR_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_uni1 }, "GGPEDLIN_GAUNITIP_UNI1_FK_I");

        entity.HasIndex(e => new { e.Gaunitip_uni2 }, "GGPEDLIN_GAUNITIP_UNI2_FK_I");

        entity.HasIndex(e => new { e.Ggaval_cod }, "GGPEDLIN_GGAVAL_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggdtotip_cod }, "GGPEDLIN_GGDTOTIP_COD_FK_I");

        // Shares its first three columns with the key and with the index above, then adds the
        // campaign code before Hist_sn.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggestcampa_cod, e.Hist_sn }, "GGPEDLIN_GGESTCAMPA_EMP_I");

        entity.HasIndex(e => new { e.Ggestcampa_cod }, "GGPEDLIN_GGESTCAMPA_FK_I");

        // Matches column for column the foreign key to GGOFELIN declared further down, which is
        // built on the _opc columns.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_opc, e.Tip_vc_opc, e.Ggofetip_cod, e.Ggofelin_n_ofe, e.Ggofelin_n_lin }, "GGPEDLIN_GGOFELIN_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.Ggofelin_n_ofe, e.Ggofelin_n_lin }, "GGPEDLIN_GGOFELIN_FK_I_2");

        // Backs the self-referencing foreign key below; it equals the primary key with N_lin
        // replaced by N_lin_dto.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.N_pedido, e.N_lin_dto }, "GGPEDLIN_GGPEDLIN_DTO_FK_I");

        entity.HasIndex(e => new { e.Ggplazotip_cod }, "GGPEDLIN_GGPLAZOTIP_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.N_prefactura }, "GGPEDLIN_GGPREFAC_FK_I");

        // Column order differs from the other Hist_sn indexes: Hist_sn leads and the group code
        // comes last.
        entity.HasIndex(e => new { e.Hist_sn, e.Gaart_cod, e.Gaalmnom_cod, e.Empgrupo_cod }, "GGPEDLIN_HIST_GAALM_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.Hist_sn }, "GGPEDLIN_HIST_I");

        // Indexes the contract columns Sattip_cod, N_contrato and N_sec_cont, which default to
        // NULL further down.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Sattip_cod, e.N_contrato, e.N_sec_cont }, "GGPEDLIN_SATCONLIN_FK_I");

        // Key string columns are non-Unicode (IsUnicode(false)) with fixed maximum lengths, and
        // IsRequired keeps them non-nullable because they are part of the primary key.
        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_COD")
            .IsRequired();

        entity.Property(e => e.Emp_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_COD")
            .IsRequired();

        entity.Property(e => e.Tip_vc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC")
            .IsRequired();

        entity.Property(e => e.Ggpedtip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGPEDTIP_COD")
            .IsRequired();

        // No length or column type is set for numeric columns like this one, so the store type
        // follows the provider's convention for the property's CLR type.
        entity.Property(e => e.N_pedido)
            .HasColumnName("N_PEDIDO");

        entity.Property(e => e.N_lin)
            .HasColumnName("N_LIN");

        // Unlike the key columns, Empgrupo_opc and Emp_opc are optional; they feed the foreign
        // keys to GAALMNOM, GAART and GGOFELIN, so one value is shared by several relationships.
        entity.Property(e => e.Empgrupo_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_OPC");

        entity.Property(e => e.Emp_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_OPC");

        entity.Property(e => e.Gaart_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("GAART_COD");

        entity.Property(e => e.Descrip)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");

        entity.Property(e => e.Gaalmnom_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("GAALMNOM_COD");

        entity.Property(e => e.C_uni1)
            .HasColumnName("C_UNI1");

        entity.Property(e => e.C_uni2)
            .HasColumnName("C_UNI2");

        entity.Property(e => e.Pr_precio)
            .HasColumnName("PR_PRECIO");

        entity.Property(e => e.I_brutoemp)
            .HasColumnName("I_BRUTOEMP");

        entity.Property(e => e.I_netoext)
            .HasColumnName("I_NETOEXT");

        entity.Property(e => e.I_netoemp)
            .HasColumnName("I_NETOEMP");

        entity.Property(e => e.Cfcta_cod)
            .HasMaxLength(15)
            .IsUnicode(false)
            .HasColumnName("CFCTA_COD");

        // Required single-character column; several indexes above include it, so it takes part in
        // most of the history lookups.
        entity.Property(e => e.Hist_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("HIST_SN")
            .IsRequired();

        entity.Property(e => e.Ggplazotip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGPLAZOTIP_COD");

        entity.Property(e => e.C_resfirm1)
            .HasColumnName("C_RESFIRM1");

        entity.Property(e => e.C_resfirm2)
            .HasColumnName("C_RESFIRM2");

        // HasColumnType("DATE") forces a DATE store type instead of the provider's default for the
        // CLR date type.
        entity.Property(e => e.F_entrprev)
            .HasColumnType("DATE")
            .HasColumnName("F_ENTRPREV");

        entity.Property(e => e.F_entrconf)
            .HasColumnType("DATE")
            .HasColumnName("F_ENTRCONF");

        entity.Property(e => e.I_costmedio)
            .HasColumnName("I_COSTMEDIO");

        entity.Property(e => e.Lanzam_prior)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("LANZAM_PRIOR");

        entity.Property(e => e.Tip_vc_opc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC_OPC");

        entity.Property(e => e.Ggofetip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_COD");

        entity.Property(e => e.Ggofelin_n_ofe)
            .HasColumnName("GGOFELIN_N_OFE");

        entity.Property(e => e.Ggofelin_n_lin)
            .HasColumnName("GGOFELIN_N_LIN");

        entity.Property(e => e.I_comi)
            .HasColumnName("I_COMI");

        entity.Property(e => e.I_portes)
            .HasColumnName("I_PORTES");

        entity.Property(e => e.I_financ)
            .HasColumnName("I_FINANC");

        entity.Property(e => e.I_dtorecgrl)
            .HasColumnName("I_DTORECGRL");

        entity.Property(e => e.C_serv1)
            .HasColumnName("C_SERV1");

        entity.Property(e => e.C_serv2)
            .HasColumnName("C_SERV2");

        entity.Property(e => e.Obser)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("OBSER");

        // Required yet given a SQL default: when an insert leaves the property at its CLR default,
        // EF omits the column and the database fills in the defined literal.
        entity.Property(e => e.Devol_val_vcm)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'V' ")
            .HasColumnName("DEVOL_VAL_VCM")
            .IsRequired();

        entity.Property(e => e.C_anul1)
            .HasColumnName("C_ANUL1");

        entity.Property(e => e.C_anul2)
            .HasColumnName("C_ANUL2");

        entity.Property(e => e.Ggaval_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGAVAL_COD");

        entity.Property(e => e.N_prefactura)
            .HasColumnName("N_PREFACTURA");

        entity.Property(e => e.C_unipr)
            .HasColumnName("C_UNIPR");

        // Of the five unit codes, all but Gaunitip_uni2 are required; each is the foreign key of
        // its own GAUNITIP relationship below.
        entity.Property(e => e.Gaunitip_uni1)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_UNI1")
            .IsRequired();

        entity.Property(e => e.Gaunitip_uni2)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_UNI2");

        entity.Property(e => e.Gaunitip_exped)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_EXPED")
            .IsRequired();

        entity.Property(e => e.Gaunitip_presen)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_PRESEN")
            .IsRequired();

        entity.Property(e => e.Gaunitip_pr)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GAUNITIP_PR")
            .IsRequired();

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        // N_lin_dto is the line-number part of the self-reference declared at the end; the other
        // five parts come from the line's own key columns.
        entity.Property(e => e.N_lin_dto)
            .HasColumnName("N_LIN_DTO");

        entity.Property(e => e.Ggdtotip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGDTOTIP_COD");

        // Required flag with a SQL default, so inserts that leave it unset take the database
        // default.
        entity.Property(e => e.I_cosmedio_fijo_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N' ")
            .HasColumnName("I_COSMEDIO_FIJO_SN")
            .IsRequired();

        entity.Property(e => e.Cfivatip_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("CFIVATIP_COD");

        // Has a SQL default but is not marked required, unlike the other defaulted flags above.
        entity.Property(e => e.Mostrar_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'S'")
            .HasColumnName("MOSTRAR_SN");

        entity.Property(e => e.Origen_lin)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("ORIGEN_LIN");

        entity.Property(e => e.Ggestcampa_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGESTCAMPA_COD");

        entity.Property(e => e.Gatariftip_pultcom_act)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("GATARIFTIP_PULTCOM_ACT");

        entity.Property(e => e.Pj_margen)
            .HasColumnName("PJ_MARGEN");

        entity.Property(e => e.Origen_precio)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("ORIGEN_PRECIO");

        entity.Property(e => e.Pj_margen_aut)
            .HasColumnName("PJ_MARGEN_AUT");

        entity.Property(e => e.I_impu)
            .HasColumnName("I_IMPU");

        entity.Property(e => e.Info_contraparte)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("INFO_CONTRAPARTE");

        entity.Property(e => e.Gatariftip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GATARIFTIP_COD");

        entity.Property(e => e.I_brutogrp)
            .HasColumnName("I_BRUTOGRP");

        entity.Property(e => e.I_netogrp)
            .HasColumnName("I_NETOGRP");

        entity.Property(e => e.Cfivazon_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFIVAZON_COD");

        // Has no index or relationship, unlike N_lin_dto.
        entity.Property(e => e.N_lin_dto_temp)
            .HasColumnName("N_LIN_DTO_TEMP");

        entity.Property(e => e.Etiq_impr_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N'")
            .HasColumnName("ETIQ_IMPR_SN");

        // A default of NULL still counts as a store default, so on insert EF omits the column
        // whenever the property holds its CLR default and lets the database supply NULL.
        entity.Property(e => e.Sattip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasDefaultValueSql("NULL")
            .HasColumnName("SATTIP_COD");

        entity.Property(e => e.N_contrato)
            .HasDefaultValueSql("NULL")
            .HasColumnName("N_CONTRATO");

        entity.Property(e => e.N_sec_cont)
            .HasDefaultValueSql("NULL")
            .HasColumnName("N_SEC_CONT");

        entity.Property(e => e.Sat_prped_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N'")
            .HasColumnName("SAT_PRPED_SN");

        entity.Property(e => e.Sf_ggpedlin)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_GGPEDLIN");

        // ClientSetNull makes EF null the dependent's foreign key values on tracked lines when the
        // principal is deleted, and asks for no cascade action in the database.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAALMNOM_FK");

        // Keyed by Empgrupo_opc plus the article code, not by the key's Empgrupo_cod, although the
        // indexes above cover both combinations.
        entity.HasOne(d => d.GAART).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAART_FK");

        // Uses the key column Empgrupo_cod, so the tariff type is always read within the line's
        // own group.
        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GATARIFTIP_FK");

        // Five separate relationships point at GAUNITIP; each names its own navigation pair
        // explicitly, since EF cannot pair several relationships between the same two types by
        // convention.
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Gaunitip_exped })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAUNITIP_EXPED_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PRESEN_Navigation).WithMany(p => p.Inverse_GGPEDLIN_GAUNITIP_PRESENs_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_presen })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAUNITIP_PRESEN_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PR_Navigation).WithMany(p => p.Inverse_GGPEDLIN_GAUNITIP_PRs_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_pr })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAUNITIP_PR_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI1_Navigation).WithMany(p => p.Inverse_GGPEDLIN_GAUNITIP_UNI1s_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_uni1 })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAUNITIP_UNI1_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI2_Navigation).WithMany(p => p.Inverse_GGPEDLIN_GAUNITIP_UNI2s_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_uni2 })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GAUNITIP_UNI2_FK");

        // Six-column foreign key on the optional _opc columns, matching the GGPEDLIN_GGOFELIN_FK_I
        // index exactly.
        entity.HasOne(d => d.GGOFELIN).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Emp_opc, d.Tip_vc_opc, d.Ggofetip_cod, d.Ggofelin_n_ofe, d.Ggofelin_n_lin })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GGOFELIN_FK");

        // The header link uses the first five primary key columns. ClientCascade makes EF delete
        // the tracked lines when their tracked header is deleted, without declaring a cascade in
        // the database.
        entity.HasOne(d => d.GGPEDCAB).WithMany(p => p.GGPEDLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggpedtip_cod, d.N_pedido })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GGPEDLIN_GGPEDCAB_FK");

        entity.HasOne(d => d.GGPEDLIN_N_LIN_DTO_Navigation).WithMany(p => p.Inverse_GGPEDLIN_N_LIN_DTOs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggpedtip_cod, d.N_pedido, d.N_lin_dto })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGPEDLIN_GGPEDLIN_DTO_FK");
    }
}
