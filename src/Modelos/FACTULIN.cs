/*
 * Flat data class of line values with no navigation properties, no collections and only a
 * parameterless constructor, so every property is filled by assignment after construction.
 */
using System;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class FACTULIN
    {
        public FACTULIN()
        {
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Tip_vc { get; set; }
        public string Ggalbtip_cod { get; set; }
        public int N_albaran { get; set; }
        /// <summary>
        /// N_lin is a string while N_albaran is an int, so sorting by N_lin uses text order: "10"
        /// sorts before "9", unlike numeric order.
        /// </summary>
        public string N_lin { get; set; }
        public int Ggclipr_cod { get; set; }
        public int Ggclipr_fac { get; set; }
        public string Rsocial_condi { get; set; }
        public string Rsocial_direnv { get; set; }
        public string Rsocdirenv_cod { get; set; }
        public string Cif_fob { get; set; }

        /// <summary>
        /// F_albaran is non-nullable, so an unset value reads as DateTime.MinValue, not null, and
        /// code reading it cannot tell a missing date from that value.
        /// </summary>
        public DateTime F_albaran { get; set; }
        public decimal? I_linext { get; set; }
        public decimal? I_albext { get; set; }
        public string Monedas_cod { get; set; }
        public decimal? I_paridad { get; set; }
        public string Parifija_sn { get; set; }
        public string Facturas_cfivalibro { get; set; }
        public string Facturas_factutipo { get; set; }
        public int? N_factura { get; set; }
        public string Hist_sn { get; set; }
        public string Gaart_cod { get; set; }
        public string Gaalmnom_cod { get; set; }
        public string Descrip { get; set; }

        /// <summary>
        /// C_uni1 and C_uni2 are non-nullable decimals that default to 0. C_unipr is nullable, so
        /// only C_unipr can tell an unset quantity (null) from zero.
        /// </summary>
        public decimal C_uni1 { get; set; }
        public string Gaunitip_uni1 { get; set; }
        public decimal C_uni2 { get; set; }
        public string Gaunitip_uni2 { get; set; }
        public decimal? C_unipr { get; set; }
        public string Gaunitip_pr { get; set; }

        /// <summary>
        /// The amounts from here down to I_dtorecgrl are non-nullable and start at 0m. Val_estad is
        /// the only nullable decimal after them.
        /// </summary>
        public decimal Pr_precio { get; set; }
        public decimal I_brutoemp { get; set; }
        public decimal I_netoext { get; set; }
        public decimal I_netoemp { get; set; }
        public decimal I_cosmedio { get; set; }
        public string I_cosmedio_fijo_sn { get; set; }
        public string Devol_val_vcm { get; set; }

        public decimal I_comi { get; set; }
        public decimal I_portes { get; set; }
        public decimal I_financ { get; set; }

        public decimal I_dtorecgrl { get; set; }
        public decimal? Val_estad { get; set; }
        public string Ggestcampa_cod { get; set; }
        public string Ggpedtip_cod { get; set; }
        public int? N_pedido { get; set; }
        public short? N_lin_ped { get; set; }
    }
}
