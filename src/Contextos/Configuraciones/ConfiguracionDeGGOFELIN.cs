/*
 * Maps the GGOFELIN entity onto the GGOFELIN table for the ContextoDeDatos context through EF
 * Core's fluent API. Configure works on one EntityTypeBuilder and sets the table, the six-column
 * primary key, named indexes, column names and lengths, and the relationships with their
 * constraint names and delete behaviour. Several relationships point back to GGOFELIN itself and
 * reuse leading key columns, so one row can refer to another row. The Servicio attribute declares
 * the class as a singleton IConfiguradorDeContextoBd<ContextoDeDatos>, and Controlador reports a
 * fixed ControladorBD value.
 */
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.EF;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Attrs = Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
  /// <summary>
  /// The attribute names the context-specific configurator interface as the service type and gives
  /// a singleton lifetime, so one instance is shared; the class declares no fields, so the shared
  /// instance holds no per-call state.
  /// </summary>
  [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
  public class ConfiguracionDeGGOFELIN : ConfiguradorDeContextoBd<ContextoDeDatos, GGOFELIN> 
  {
    /// <summary>
    /// The getter has no branches, so every call on every instance returns
    /// ControladorBD.Pelmeren_1.
    /// </summary>
    public override ControladorBD Controlador {
      get => ControladorBD.Pelmeren_1; 
    }

    /// <summary>
    /// Each call only adds settings to the builder it receives. Property lists in the key, indexes
    /// and foreign keys must name the same properties, in the same order, as the principal keys
    /// they pair with.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GGOFELIN> entity)
    {
        // The table name is given explicitly, so the mapping does not depend on how the context
        // names its DbSet.
        entity.ToTable("GGOFELIN");

        // A row is identified by all six values together. Rows that differ only in N_lin share the
        // first five, and the GGOFECAPIT and N_lin_dto foreign keys below reuse that five-column
        // prefix. HasName sets the database constraint name.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.N_ofe, e.N_lin })
            .HasName("GGOFELIN_PK");

        // Indexes get explicit database names here. This index and the _2 variant cover Cfcta_cod
        // under the _opc company columns and under the _cod key columns respectively.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_opc, e.Cfcta_cod }, "GGOFELIN_CFCTA_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cfcta_cod }, "GGOFELIN_CFCTA_FK_I_2");

        entity.HasIndex(e => e.Cfivatip_cod, "GGOFELIN_CFIVATIP_FK_I");

        entity.HasIndex(e => e.Cfivazon_cod, "GGOFELIN_CFIVAZON_FK_I");

        // Indexes the Empgrupo_cod, Emp_cod, Tip_vc and N_opor combination.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.N_opor }, "GGOFELIN_CROPOR_FK_I");

        // Column order in a composite index matters. Lookups that filter on Empgrupo_cod, Emp_cod
        // and Tip_vc first, then Gaart_cod, Gaalmnom_cod, F_entrprev and Hist_sn, can use this
        // seven-column index, and reordering the array changes the index that is created.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Gaart_cod, e.Gaalmnom_cod, e.F_entrprev, e.Hist_sn }, "GGOFELIN_GAALM_FECHA_HIST_I");

        // The GAALMNOM foreign key below uses Empgrupo_opc, matching this index. The _2 index keys
        // the same code on Empgrupo_cod.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gaalmnom_cod }, "GGOFELIN_GAALMNOM_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_cod }, "GGOFELIN_GAALMNOM_FK_I_2");

        // As with GAALMNOM, the GAART relationship below pairs Gaart_cod with Empgrupo_opc rather
        // than Empgrupo_cod.
        entity.HasIndex(e => new { e.Empgrupo_opc, e.Gaart_cod }, "GGOFELIN_GAART_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaart_cod }, "GGOFELIN_GAART_FK_I_2");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gatariftip_cod }, "GGOFELIN_GATARIFTIP_FK_I");

        entity.HasIndex(e => e.Gaunitip_exped, "GGOFELIN_GAUNITIP_EXPED_FK_I");

        entity.HasIndex(e => e.Gaunitip_presen, "GGOFELIN_GAUNITIP_PRESEN_FK_I");

        entity.HasIndex(e => e.Gaunitip_pr, "GGOFELIN_GAUNITIP_PR_FK_I");

        entity.HasIndex(e => e.Gaunitip_uni1, "GGOFELIN_GAUNITIP_UNI1_FK_I");

        entity.HasIndex(e => e.Gaunitip_uni2, "GGOFELIN_GAUNITIP_UNI2_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggclatip_acep, e.Ggclasif_acep }, "GGOFELIN_GGCLASIF_ACEP_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggclatip_rech, e.Ggclasif_rech }, "GGOFELIN_GGCLASIF_RECH_FK_I");

        entity.HasIndex(e => new { e.Tip_vc, e.Ggdtotip_cod }, "GGOFELIN_GGDTOTIP_COD_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggestcampa_cod, e.Hist_sn }, "GGOFELIN_GGESTCAMPA_EMP_I");

        entity.HasIndex(e => e.Ggestcampa_cod, "GGOFELIN_GGESTCAMPA_FK_I");

        // The five leading key columns plus Ggofecapit_orden give exactly the column list of the
        // GGOFECAPIT foreign key.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.N_ofe, e.Ggofecapit_orden }, "GGOFELIN_GGOFECAPIT_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.N_ofe, e.N_lin_dto }, "GGOFELIN_GGOFELIN_DTO_FK_I");

        entity.HasIndex(e => e.Ggplazotip_cod, "GGOFELIN_GGPLAZOTIP_FK_I");

        // The ORI index takes Tip_vc from the row's own key. The PRE index on the next statement
        // uses Tip_vc_pre instead, so only a PRE reference can name a different Tip_vc.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod_ori, e.N_ofe_ori, e.N_lin_ori }, "GGOFELIN_ORI_GGOFELIN_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc_pre, e.Ggofetip_cod_pre, e.N_ofe_pre, e.N_lin_pre }, "GGOFELIN_PRE_GGOFELIN_FK_I");

        // Key strings are non-Unicode with lengths 4, 4, 1 and 8. IsRequired makes them NOT NULL,
        // which every primary key column needs.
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
        entity.Property(e => e.Ggofetip_cod)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_COD")
            .IsRequired();
        // N_ofe and N_lin get only a column name, so their store type follows the properties' CLR
        // types by EF convention.
        entity.Property(e => e.N_ofe).HasColumnName("N_OFE");
        entity.Property(e => e.N_lin).HasColumnName("N_LIN");
        // Descrip is the longest column, at 4000 non-Unicode characters, and is required.
        entity.Property(e => e.Descrip)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("DESCRIP")
            .IsRequired();
        // The numeric columns from here on set only a name, so precision and type come from the
        // model's property types.
        entity.Property(e => e.C_uni1)
            .HasColumnName("C_UNI1");
        entity.Property(e => e.C_uni2)
            .HasColumnName("C_UNI2");
        entity.Property(e => e.Pr_precio)
            .HasColumnName("PR_PRECIO");
        entity.Property(e => e.I_netoext)
            .HasColumnName("I_NETOEXT");
        entity.Property(e => e.I_netoemp)
            .HasColumnName("I_NETOEMP");
        entity.Property(e => e.I_brutoemp)
            .HasColumnName("I_BRUTOEMP");
        entity.Property(e => e.I_costmedio)
            .HasColumnName("I_COSTMEDIO");
        // Hist_sn is required and one character long. It is also the trailing column of two
        // composite indexes above.
        entity.Property(e => e.Hist_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("HIST_SN")
            .IsRequired();
        entity.Property(e => e.Item)
            .HasColumnName("ITEM");
        // DATE is set explicitly for F_entrprev, F_cre and F_mod, replacing the default store type
        // EF would pick for the CLR type.
        entity.Property(e => e.F_entrprev)
            .HasColumnType("DATE")
            .HasColumnName("F_ENTRPREV");
        entity.Property(e => e.Ggplazotip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GGPLAZOTIP_COD");
        entity.Property(e => e.Ggofecapit_orden).HasColumnName("GGOFECAPIT_ORDEN");
        entity.Property(e => e.Cfcta_cod)
            .HasMaxLength(15)
            .IsUnicode(false)
            .HasColumnName("CFCTA_COD");
        // Emp_opc and Empgrupo_opc are optional. Because the GAALMNOM and GAART foreign keys start
        // with Empgrupo_opc, a null there makes EF treat those relationships as absent even when
        // Gaalmnom_cod or Gaart_cod holds a value.
        entity.Property(e => e.Emp_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMP_OPC");
        entity.Property(e => e.Empgrupo_opc)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("EMPGRUPO_OPC");
        entity.Property(e => e.Gaalmnom_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("GAALMNOM_COD");
        entity.Property(e => e.Gaart_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("GAART_COD");
        entity.Property(e => e.Pr_base)
            .HasColumnName("PR_BASE");
        entity.Property(e => e.Impr_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("IMPR_SN");
        entity.Property(e => e.I_comi)
            .HasColumnName("I_COMI");
        entity.Property(e => e.C_serv1)
            .HasColumnName("C_SERV1");
        entity.Property(e => e.C_serv2)
            .HasColumnName("C_SERV2");
        entity.Property(e => e.C_unipr)
            .HasColumnName("C_UNIPR");
        // Of the five GAUNITIP columns, Gaunitip_uni1, Gaunitip_exped, Gaunitip_presen and
        // Gaunitip_pr are required, while Gaunitip_uni2 may be null.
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
        // Together with N_ofe_pre and N_lin_pre, these columns make up the PRE reference to
        // another row. All four columns are optional.
        entity.Property(e => e.Tip_vc_pre)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VC_PRE");
        entity.Property(e => e.Ggofetip_cod_pre)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_COD_PRE");
        entity.Property(e => e.N_ofe_pre).HasColumnName("N_OFE_PRE");
        entity.Property(e => e.N_lin_pre).HasColumnName("N_LIN_PRE");
        // There is no Tip_vc_ori column. The ORI reference therefore always shares Tip_vc,
        // Empgrupo_cod and Emp_cod with the referring row.
        entity.Property(e => e.Ggofetip_cod_ori)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("GGOFETIP_COD_ORI");
        entity.Property(e => e.N_ofe_ori).HasColumnName("N_OFE_ORI");
        entity.Property(e => e.N_lin_ori).HasColumnName("N_LIN_ORI");
        entity.Property(e => e.Obser)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("OBSER");
            
        entity.Property(e => e.N_lin_dto).HasColumnName("N_LIN_DTO");
        entity.Property(e => e.Ggdtotip_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("GGDTOTIP_COD");
        // HasDefaultValueSql lets the database supply the value when EF leaves the column out of
        // an insert, which it does when the property holds its CLR default. The trailing space
        // sits outside the quotes, so the stored value is one character and fits HasMaxLength(1).
        entity.Property(e => e.I_cosmedio_fijo_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("I_COSMEDIO_FIJO_SN"); 
        entity.Property(e => e.Cfivatip_cod)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("CFIVATIP_COD");
        // This column has a database default of 'S' but, unlike the previous one, is not marked
        // required.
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
        entity.Property(e => e.I_portes)
            .HasColumnName("I_PORTES");
        entity.Property(e => e.I_financ)
            .HasColumnName("I_FINANC");
        entity.Property(e => e.I_dtorecgrl)
            .HasColumnName("I_DTORECGRL");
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
        entity.Property(e => e.Tipo_reg)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("TIPO_REG");
        entity.Property(e => e.N_opor)
            .HasColumnName("N_OPOR");
        entity.Property(e => e.Motivo_acep_dom)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("MOTIVO_ACEP_DOM");
        entity.Property(e => e.Motivo_rech_dom)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("MOTIVO_RECH_DOM");
        entity.Property(e => e.Ggclatip_acep)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGCLATIP_ACEP");
        entity.Property(e => e.Ggclasif_acep)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGCLASIF_ACEP");
        entity.Property(e => e.Ggclasif_rech)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGCLASIF_RECH");
        entity.Property(e => e.Ggclatip_rech)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GGCLATIP_RECH");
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
        // A non-Unicode column of up to 18 characters. No key, index or relationship here uses it.
        entity.Property(e => e.Sf_ggofelin)
            .HasMaxLength(18)
            .IsUnicode(false)
            .HasColumnName("SF_GGOFELIN");
            
        // ClientSetNull sets no database action. When a tracked principal is deleted, EF sets the
        // foreign key properties of tracked dependents to null. Rows not loaded are left to the
        // database constraint.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAALMNOM_FK");

        entity.HasOne(d => d.GAART).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAART_FK");

        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GATARIFTIP_FK");

        // GGOFELIN has five relationships to GAUNITIP. Each needs its own navigation pair so EF
        // can tell them apart; this first pair uses GAUNITIP and GGOFELINs with Gaunitip_exped.
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => d.Gaunitip_exped)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAUNITIP_EXPED_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PRESEN_Navigation).WithMany(p => p.Inverse_GGOFELIN_GAUNITIP_PRESENs_Navigation)
            .HasForeignKey(d => d.Gaunitip_presen)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAUNITIP_PRESEN_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PR_Navigation).WithMany(p => p.Inverse_GGOFELIN_GAUNITIP_PRs_Navigation)
            .HasForeignKey(d => d.Gaunitip_pr)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAUNITIP_PR_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI1_Navigation).WithMany(p => p.Inverse_GGOFELIN_GAUNITIP_UNI1s_Navigation)
            .HasForeignKey(d => d.Gaunitip_uni1)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAUNITIP_UNI1_FK");

        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI2_Navigation).WithMany(p => p.Inverse_GGOFELIN_GAUNITIP_UNI2s_Navigation)
            .HasForeignKey(d => d.Gaunitip_uni2)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GAUNITIP_UNI2_FK");

        // The accepted and rejected classification references both start with the row's Tip_vc.
        // The second element of each pair comes from Ggclatip_acep or Ggclatip_rech, and the third
        // from Ggclasif_acep or Ggclasif_rech.
        entity.HasOne(d => d.GGCLASIF).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_acep, d.Ggclasif_acep })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GGCLASIF_ACEP_FK");

        entity.HasOne(d => d.GGCLASIF_GGCLASIF_RECH_Navigation).WithMany(p => p.Inverse_GGOFELIN_GGCLASIF_RECHs_Navigation)
            .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_rech, d.Ggclasif_rech })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GGCLASIF_RECH_FK");

        // ClientCascade makes EF delete tracked GGOFELIN rows when their tracked GGOFECAPIT
        // principal is deleted. No cascade is set in the database, so rows EF has not loaded stay
        // in the table.
        entity.HasOne(d => d.GGOFECAPIT).WithMany(p => p.GGOFELINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggofetip_cod, d.N_ofe, d.Ggofecapit_orden })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GGOFELIN_GGOFECAPIT_FK");

        // This is a self-reference within the same N_ofe header. For example, a row keyed (G, E,
        // V, T, 10, 3) with N_lin_dto = 1 points to row (G, E, V, T, 10, 1). A null N_lin_dto
        // means no referenced row.
        entity.HasOne(d => d.GGOFELIN_N_LIN_DTO_Navigation).WithMany(p => p.Inverse_GGOFELIN_N_LIN_DTOs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggofetip_cod, d.N_ofe, d.N_lin_dto })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_GGOFELIN_DTO_FK");

        // The ORI reference takes group, company and Tip_vc from the referring row and the rest
        // from the _ori columns. It can reach another header but not another Tip_vc.
        entity.HasOne(d => d.GGOFELIN_N_LIN_ORI_Navigation).WithMany(p => p.Inverse_GGOFELIN_N_LIN_ORIs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggofetip_cod_ori, d.N_ofe_ori, d.N_lin_ori })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_ORI_GGOFELIN_FK");

        // Only this reference swaps Tip_vc for Tip_vc_pre. Group and company still come from the
        // referring row's own key.
        entity.HasOne(d => d.GGOFELIN_N_LIN_PRE_Navigation).WithMany(p => p.Inverse_GGOFELIN_N_LIN_PREs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc_pre, d.Ggofetip_cod_pre, d.N_ofe_pre, d.N_lin_pre })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGOFELIN_PRE_GGOFELIN_FK");
            
    }
  }
}
