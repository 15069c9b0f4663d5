using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Maps the FACTULIN table; registered as a singleton, so it holds no state tied to one context.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFACTULIN : ConfiguradorDeContextoBd<ContextoDeDatos, FACTULIN>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<FACTULIN> entity)
    {
        entity.ToTable("FACTULIN");

        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggalbtip_cod, e.N_albaran, e.N_lin })
            .HasName("FACTULIN_PK");

        entity.Property(e => e.Empgrupo_cod).IsUnicode(false).IsRequired().HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod).IsUnicode(false).IsRequired().HasColumnName("EMP_COD");
        entity.Property(e => e.Tip_vc).IsUnicode(false).IsRequired().HasColumnName("TIP_VC");
        entity.Property(e => e.Ggalbtip_cod).IsUnicode(false).IsRequired().HasColumnName("GGALBTIP_COD");
        entity.Property(e => e.N_albaran).IsRequired().HasColumnName("N_ALBARAN");
        entity.Property(e => e.N_lin).IsUnicode(false).IsRequired().HasColumnName("N_LIN");
        entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");
        entity.Property(e => e.Ggclipr_fac).HasColumnName("GGCLIPR_FAC");
        entity.Property(e => e.Rsocial_condi).IsUnicode(false).HasColumnName("RSOCIAL_CONDI");
        entity.Property(e => e.Rsocial_direnv).IsUnicode(false).HasColumnName("RSOCIAL_DIRENV");
        entity.Property(e => e.Rsocdirenv_cod).IsUnicode(false).HasColumnName("RSOCDIRENV_COD");
        entity.Property(e => e.Cif_fob).IsUnicode(false).HasColumnName("CIF_FOB");
        entity.Property(e => e.F_albaran).HasColumnType("DATE").HasColumnName("F_ALBARAN");
        entity.Property(e => e.I_linext).HasColumnName("I_LINEXT");
        entity.Property(e => e.I_albext).HasColumnName("I_ALBEXT");
        entity.Property(e => e.Monedas_cod).IsUnicode(false).HasColumnName("MONEDAS_COD");
        entity.Property(e => e.I_paridad).HasColumnName("I_PARIDAD");
        entity.Property(e => e.Parifija_sn).IsUnicode(false).HasColumnName("PARIFIJA_SN");
        entity.Property(e => e.Facturas_cfivalibro).IsUnicode(false).HasColumnName("FACTURAS_CFIVALIBRO");
        entity.Property(e => e.Facturas_factutipo).IsUnicode(false).HasColumnName("FACTURAS_FACTUTIPO");
        entity.Property(e => e.N_factura).HasColumnName("N_FACTURA");
        entity.Property(e => e.Hist_sn).IsUnicode(false).HasColumnName("HIST_SN");
        entity.Property(e => e.Gaart_cod).IsUnicode(false).HasColumnName("GAART_COD");
        entity.Property(e => e.Gaalmnom_cod).IsUnicode(false).HasColumnName("GAALMNOM_COD");
        entity.Property(e => e.Descrip).IsUnicode(false).HasColumnName("DESCRIP");
        entity.Property(e => e.C_uni1).HasColumnName("C_UNI1");
        entity.Property(e => e.Gaunitip_uni1).IsUnicode(false).HasColumnName("GAUNITIP_UNI1");
        entity.Property(e => e.C_uni2).HasColumnName("C_UNI2");
        entity.Property(e => e.Gaunitip_uni2).IsUnicode(false).HasColumnName("GAUNITIP_UNI2");
        entity.Property(e => e.C_unipr).HasColumnName("C_UNIPR");
        entity.Property(e => e.Gaunitip_pr).IsUnicode(false).HasColumnName("GAUNITIP_PR");
        entity.Property(e => e.Pr_precio).HasColumnName("PR_PRECIO");
        entity.Property(e => e.I_brutoemp).HasColumnName("I_BRUTOEMP");
        entity.Property(e => e.I_netoext).HasColumnName("I_NETOEXT");
        entity.Property(e => e.I_netoemp).HasColumnName("I_NETOEMP");
        entity.Property(e => e.I_cosmedio).HasColumnName("I_COSMEDIO");
        entity.Property(e => e.I_cosmedio_fijo_sn).IsUnicode(false).HasColumnName("I_COSMEDIO_FIJO_SN");
        entity.Property(e => e.Devol_val_vcm).IsUnicode(false).HasColumnName("DEVOL_VAL_VCM");
        entity.Property(e => e.I_comi).HasColumnName("I_COMI");
        entity.Property(e => e.I_portes).HasColumnName("I_PORTES");
        entity.Property(e => e.I_financ).HasColumnName("I_FINANC");
        entity.Property(e => e.I_dtorecgrl).HasColumnName("I_DTORECGRL");
        entity.Property(e => e.Val_estad).HasColumnName("VAL_ESTAD");
        entity.Property(e => e.Ggestcampa_cod).IsUnicode(false).HasColumnName("GGESTCAMPA_COD");
        entity.Property(e => e.Ggpedtip_cod).IsUnicode(false).HasColumnName("GGPEDTIP_COD");
        entity.Property(e => e.N_pedido).HasColumnName("N_PEDIDO");
        entity.Property(e => e.N_lin_ped).HasColumnName("N_LIN_PED");
    }
}
