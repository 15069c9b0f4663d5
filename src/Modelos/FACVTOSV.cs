/*
 * Flat data class of scalar values only, with no navigation properties, no collections and only a
 * parameterless constructor. Nothing in it reaches another object, and every value is set by
 * assignment.
 */
using System;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class FACVTOSV
    {
        public FACVTOSV()
        {
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Cfivalibro_cod { get; set; }
        public string Factutipo_cod { get; set; }
        public int Facturas_n_factura { get; set; }
        /// <summary>
        /// N_sec is a short, so it cannot exceed 32767.
        /// </summary>
        public short N_sec { get; set; }
        /// <summary>
        /// F_vcto and Dsp_f_factura are non-nullable DateTime values that read as DateTime.MinValue
        /// if never assigned.
        /// </summary>
        public DateTime F_vcto { get; set; }

        /// <summary>
        /// All six amount properties are non-nullable decimals starting at 0m, so a zero amount and
        /// an unset one look the same.
        /// </summary>
        public decimal I_monext { get; set; }
        public string Monedas_cod { get; set; }
        public decimal I_monemp { get; set; }
        public string Bancos_previ { get; set; }
        public string Cfcta_cod { get; set; }
        public string Tefect_cod { get; set; }
        public string Rsocdomic_rsocial { get; set; }
        public string Rsocdomic_cod { get; set; }
        public string Fpago_cod { get; set; }
        public decimal I_pdtmonext { get; set; }
        public decimal I_pdtmonemp { get; set; }
        public decimal I_rgomonext { get; set; }
        public decimal I_rgomonemp { get; set; }
        public string Impreso_sn { get; set; }
        public string Histor_sn { get; set; }
        public string Tip_vc { get; set; }
        public int? Ggclipr_cod { get; set; }
        public int? Ggclipr_cen { get; set; }
        public string Rsocial_cod { get; set; }
        public DateTime Dsp_f_factura { get; set; }
        public string Dsp_s_factura { get; set; }
        public string Obser { get; set; }
        public int? Gvagente_cod { get; set; }
        public string Rsocdir_fac { get; set; }
        public string Rsocial_condi { get; set; }
        public string Rsoccondi_cod { get; set; }
        public string Cfestado_cod { get; set; }
    }
}
