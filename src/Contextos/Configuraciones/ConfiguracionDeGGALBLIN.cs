using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the GGALBLIN table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGGALBLIN : ConfiguradorDeContextoBd<ContextoDeDatos, GGALBLIN>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GGALBLIN> entity)
    {
        entity.ToTable("GGALBLIN");

        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggalbtip_cod, e.N_albaran, e.N_lin })
            .HasName("GGALBLIN_PK");

        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod).IsUnicode(false).IsRequired().HasColumnName("EMP_COD");
        entity.Property(e => e.Tip_vc).IsUnicode(false).IsRequired().HasColumnName("TIP_VC");
        entity.Property(e => e.Ggalbtip_cod).IsUnicode(false).IsRequired().HasColumnName("GGALBTIP_COD");
        entity.Property(e => e.N_albaran).IsRequired().HasColumnName("N_ALBARAN");
        entity.Property(e => e.N_lin).IsUnicode(false).IsRequired().HasColumnName("N_LIN");
        entity.Property(e => e.Empgrupo_opc).IsUnicode(false).HasColumnName("EMPGRUPO_OPC");
        entity.Property(e => e.Emp_opc).IsUnicode(false).HasColumnName("EMP_OPC");
        entity.Property(e => e.Gaart_cod).IsUnicode(false).HasColumnName("GAART_COD");
        entity.Property(e => e.Descrip).IsUnicode(false).HasColumnName("DESCRIP");
        entity.Property(e => e.Gaalmnom_cod).IsUnicode(false).HasColumnName("GAALMNOM_COD");
        entity.Property(e => e.C_uni1).HasColumnName("C_UNI1");
        entity.Property(e => e.C_uni2).HasColumnName("C_UNI2");
        entity.Property(e => e.Pr_precio).HasColumnName("PR_PRECIO");
        entity.Property(e => e.I_cosmedio).HasColumnName("I_COSMEDIO");
        entity.Property(e => e.I_netoext).HasColumnName("I_NETOEXT");
        entity.Property(e => e.I_netoemp).HasColumnName("I_NETOEMP");
        entity.Property(e => e.I_brutoemp).HasColumnName("I_BRUTOEMP");
        entity.Property(e => e.I_comi).HasColumnName("I_COMI");
        entity.Property(e => e.I_portes).HasColumnName("I_PORTES");
        entity.Property(e => e.I_financ).HasColumnName("I_FINANC");
        entity.Property(e => e.I_dtorecgrl).HasColumnName("I_DTORECGRL");
        entity.Property(e => e.Cfcta_cod).IsUnicode(false).HasColumnName("CFCTA_COD");
        entity.Property(e => e.Cfcctip_cod).IsUnicode(false).HasColumnName("CFCCTIP_COD");
        entity.Property(e => e.Cfccosto_cod).IsUnicode(false).HasColumnName("CFCCOSTO_COD");
        entity.Property(e => e.Gamovi_n_mov).HasColumnName("GAMOVI_N_MOV");
        entity.Property(e => e.Tip_vc_opc).IsUnicode(false).HasColumnName("TIP_VC_OPC");
        entity.Property(e => e.Ggpedtip_opc).IsUnicode(false).HasColumnName("GGPEDTIP_OPC");
        entity.Property(e => e.Ggpedlin_n_ped).HasColumnName("GGPEDLIN_N_PED");
        entity.Property(e => e.Ggpedlin_n_lin).HasColumnName("GGPEDLIN_N_LIN");
        entity.Property(e => e.Hist_sn).IsUnicode(false).HasColumnName("HIST_SN");
        entity.Property(e => e.Obser).IsUnicode(false).HasColumnName("OBSER");
        entity.Property(e => e.Devol_val_vcm).IsUnicode(false).HasColumnName("DEVOL_VAL_VCM");
        entity.Property(e => e.Ggaval_cod).IsUnicode(false).HasColumnName("GGAVAL_COD");
        entity.Property(e => e.I_gastoexp).HasColumnName("I_GASTOEXP");
        entity.Property(e => e.C_unipr).HasColumnName("C_UNIPR");
        entity.Property(e => e.C_real1).HasColumnName("C_REAL1");
        entity.Property(e => e.Gaunitip_uni1).IsUnicode(false).HasColumnName("GAUNITIP_UNI1");
        entity.Property(e => e.Gaunitip_uni2).IsUnicode(false).HasColumnName("GAUNITIP_UNI2");
        entity.Property(e => e.Gaunitip_exped).IsUnicode(false).HasColumnName("GAUNITIP_EXPED");
        entity.Property(e => e.Gaunitip_presen).IsUnicode(false).HasColumnName("GAUNITIP_PRESEN");
        entity.Property(e => e.Gaunitip_pr).IsUnicode(false).HasColumnName("GAUNITIP_PR");
        entity.Property(e => e.Usrnom_cre).IsUnicode(false).HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod).IsUnicode(false).HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");
        entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");
        entity.Property(e => e.I_cosmedio_fijo_sn).IsUnicode(false).HasColumnName("I_COSMEDIO_FIJO_SN");
        entity.Property(e => e.N_lin_dto).IsUnicode(false).HasColumnName("N_LIN_DTO");
        entity.Property(e => e.Ggdtotip_cod).IsUnicode(false).HasColumnName("GGDTOTIP_COD");
        entity.Property(e => e.Cfivatip_cod).IsUnicode(false).HasColumnName("CFIVATIP_COD");
        entity.Property(e => e.C_recup1).HasColumnName("C_RECUP1");
        entity.Property(e => e.C_recup2).HasColumnName("C_RECUP2");
        entity.Property(e => e.Control_recep_sn).IsUnicode(false).HasColumnName("CONTROL_RECEP_SN");
        entity.Property(e => e.Mostrar_sn).IsUnicode(false).HasColumnName("MOSTRAR_SN");
        entity.Property(e => e.Origen_lin).IsUnicode(false).HasColumnName("ORIGEN_LIN");
        entity.Property(e => e.Ggestcampa_cod).IsUnicode(false).HasColumnName("GGESTCAMPA_COD");
        entity.Property(e => e.I_gastogral).HasColumnName("I_GASTOGRAL");
        entity.Property(e => e.I_gastoaranc).HasColumnName("I_GASTOARANC");
        entity.Property(e => e.Gglptip_cod).IsUnicode(false).HasColumnName("GGLPTIP_COD");
        entity.Property(e => e.N_lp).HasColumnName("N_LP");
        entity.Property(e => e.N_lin_lp).HasColumnName("N_LIN_LP");
        entity.Property(e => e.Gatariftip_pultcom_act).IsUnicode(false).HasColumnName("GATARIFTIP_PULTCOM_ACT");
        entity.Property(e => e.Pj_margen).HasColumnName("PJ_MARGEN");
        entity.Property(e => e.Origen_precio).IsUnicode(false).HasColumnName("ORIGEN_PRECIO");
        entity.Property(e => e.Pj_margen_aut).HasColumnName("PJ_MARGEN_AUT");
        entity.Property(e => e.I_impu).HasColumnName("I_IMPU");
        entity.Property(e => e.Tipo_reg).IsUnicode(false).HasColumnName("TIPO_REG");
        entity.Property(e => e.Gatariftip_cod).IsUnicode(false).HasColumnName("GATARIFTIP_COD");
        entity.Property(e => e.I_brutogrp).HasColumnName("I_BRUTOGRP");
        entity.Property(e => e.I_netogrp).HasColumnName("I_NETOGRP");
        entity.Property(e => e.Cfivazon_cod).IsUnicode(false).HasColumnName("CFIVAZON_COD");
        entity.Property(e => e.I_impu_pmed).HasColumnName("I_IMPU_PMED");
        entity.Property(e => e.Sf_ggalblin).IsUnicode(false).HasColumnName("SF_GGALBLIN");
        entity.Property(e => e.Val_estad).HasColumnName("VAL_ESTAD");
        entity.Property(e => e.I_bruto_tbai).HasColumnName("I_BRUTO_TBAI");
        entity.Property(e => e.I_brutounit_tbai).HasColumnName("I_BRUTOUNIT_TBAI");
        entity.Property(e => e.I_dto_tbai).HasColumnName("I_DTO_TBAI");
        entity.Property(e => e.I_impu_tbai).HasColumnName("I_IMPU_TBAI");
        entity.Property(e => e.Declara_tbai_sn).IsUnicode(false).HasColumnName("DECLARA_TBAI_SN");

        // ClientSetNull clears the key only on tracked rows when the row they point at is deleted.
        entity.HasOne(d => d.GGALBCAB).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggalbtip_cod, d.N_albaran })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GGALBCAB_FK");
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAALMNOM_FK");
        entity.HasOne(d => d.GAART).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAART_FK");
        entity.HasOne(d => d.GATARIFTIP).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gatariftip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GATARIFTIP_FK");
        entity.HasOne(d => d.GAUNITIP).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Gaunitip_exped })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAUNITIP_EXPED_FK");
        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PRESEN_Navigation).WithMany(p => p.Inverse_GGALBLIN_GAUNITIP_PRESENs_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_presen })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAUNITIP_PRESEN_FK");
        entity.HasOne(d => d.GAUNITIP_GAUNITIP_PR_Navigation).WithMany(p => p.Inverse_GGALBLIN_GAUNITIP_PRs_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_pr })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAUNITIP_PR_FK");
        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI1_Navigation).WithMany(p => p.Inverse_GGALBLIN_GAUNITIP_UNI1s_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_uni1 })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAUNITIP_UNI1_FK");
        entity.HasOne(d => d.GAUNITIP_GAUNITIP_UNI2_Navigation).WithMany(p => p.Inverse_GGALBLIN_GAUNITIP_UNI2s_Navigation)
            .HasForeignKey(d => new { d.Gaunitip_uni2 })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GAUNITIP_UNI2_FK");
        entity.HasOne(d => d.GGALBLIN_N_LIN_DTO_Navigation).WithMany(p => p.Inverse_GGALBLIN_N_LIN_DTOs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggalbtip_cod, d.N_albaran, d.N_lin_dto })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_N_LIN_DTO_FK");
        entity.HasOne(d => d.GGPEDLIN).WithMany(p => p.GGALBLINs)
            .HasForeignKey(d => new { d.Empgrupo_opc, d.Emp_opc, d.Tip_vc_opc, d.Ggpedtip_opc, d.Ggpedlin_n_ped, d.Ggpedlin_n_lin })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GGALBLIN_GGPEDLIN_FK");
    }
}
