/*
 * Holds one record keyed by Empgrupo_cod and Emp_cod as plain settable properties with no
 * behaviour: settings, counters, codes and dates, plus virtual references to related objects. The
 * keyed constructor fills only the two key values, and every other property keeps its default
 * until a caller sets it. No property links a code string to a reference object, so setting
 * Monedas_cod or Ggmenvio_cli changes no reference, and setting a reference changes no code.
 * Callers keep the two in step.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGEMP
    {
        /// <summary>
        /// Leaves every string marked null! actually null despite its non-nullable type, so reading
        /// Emp_cod.Length on a fresh instance throws NullReferenceException.
        /// </summary>
        public GGEMP()
        {
        }

        /// <summary>
        /// Stores both arguments exactly as given, with no null or empty check, so passing null
        /// stores null.
        /// </summary>
        public GGEMP(string p_empgrupo_cod, string p_emp_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
        }

        /// <summary>
        /// The null! initializer only silences the compiler's nullable warning. The value still
        /// starts as null, so each such string must be assigned before it is read.
        /// </summary>
        public string Empgrupo_cod { get; set; } = null!;
        public string Emp_cod { get; set; } = null!;
        /// <summary>
        /// Defaults to 0 when never set, so an unset value cannot be told apart from a stored zero.
        /// </summary>
        public decimal I_facvta_min { get; set; }
        public string Comiscobro_sn { get; set; } = null!;
        /// <summary>
        /// The byte counters hold only 0–255. An unchecked cast from a larger int wraps rather than
        /// failing: (byte)300 stores 44.
        /// </summary>
        public byte N_copalbar { get; set; }
        public byte N_copfactu { get; set; }
        public byte N_copfacli { get; set; }
        public string Existneg_sn { get; set; } = null!;
        /// <summary>
        /// A null here means no date, which differs from DateTime.MinValue. The many F_ dates below
        /// are independent, and nothing checks their order.
        /// </summary>
        public DateTime? F_cierre { get; set; }
        public string Ped_alb_sn { get; set; } = null!;
        public string Lotes_sn { get; set; } = null!;
        public string Ubic_sn { get; set; } = null!;
        public string Fpago_facmin { get; set; } = null!;
        public string Cfivatimpu_prove { get; set; } = null!;
        public string Cfivatimpu_cli { get; set; } = null!;
        public string Gatariftip_prov { get; set; } = null!;
        public string Cfivatip_art { get; set; } = null!;
        public string Gatariftip_cli { get; set; } = null!;
        public byte? Gvfacnivel_cli { get; set; }
        public string Monedas_cod { get; set; } = null!;
        public string Ggmenvio_cli { get; set; } = null!;
        public string Ggmenvio_prove { get; set; } = null!;
        public string Ggvehiculo_cli { get; set; } = null!;
        public string Empgrupo_opc { get; set; } = null!;
        public string Tip_vc { get; set; } = null!;
        public string Ggofetip_def { get; set; } = null!;
        public string Ggpedtip_def { get; set; } = null!;
        public string Ggalbtip_def { get; set; } = null!;
        public string Ggestado_cli { get; set; } = null!;
        public string Ggestado_prov { get; set; } = null!;
        public string Ggestado_age { get; set; } = null!;
        public string Rsocial_dir { get; set; } = null!;
        public string Rsocdir_env { get; set; } = null!;
        public string Rsocdir_fac { get; set; } = null!;
        public string Rsocvacnom_prove { get; set; } = null!;
        public string Gatariftip_pvp { get; set; } = null!;
        public string Gatariftip_pvpsug { get; set; } = null!;
        public string Gaunigrup_def { get; set; } = null!;
        public string Cfivatip_def { get; set; } = null!;
        public string Cfivalibro_v { get; set; } = null!;
        public string Cfivalibro_c { get; set; } = null!;
        public string Idiomas_cod { get; set; } = null!;
        public string Tip_vc_c { get; set; } = null!;
        public string Ggofetip_cod_c { get; set; } = null!;
        public string Ggpedtip_cod_c { get; set; } = null!;
        public string Ggalbtip_cod_c { get; set; } = null!;
        public string Gaalmnom_cod { get; set; } = null!;
        public string Rsoccondi_rsocial_cod { get; set; } = null!;
        public string Rsoccondi_cod { get; set; } = null!;
        public int? N_etiq { get; set; }
        public byte? N_prmed_dec { get; set; }
        public string Cfivaclase_ven { get; set; } = null!;
        public string Cfivaclase_com { get; set; } = null!;
        public string Gaalmnom_reap { get; set; } = null!;
        public string Gaunitip_def { get; set; } = null!;
        public string Usrnom_cre { get; set; } = null!;
        public string Usrnom_mod { get; set; } = null!;
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public DateTime? F_pedcier_v { get; set; }
        public DateTime? F_pedcier_c { get; set; }
        public string Reapr_automatico_sn { get; set; } = null!;
        public DateTime? F_maxima { get; set; }
        public DateTime? F_cierre_v { get; set; }
        public DateTime? F_cierre_c { get; set; }
        public DateTime? F_maxima_v { get; set; }
        public DateTime? F_maxima_c { get; set; }

        /// <summary>
        /// Several references share a type: four GATARIFTIP, two GGMENVIO and two RSOCDIR. They are
        /// told apart only by property name, so code must pick the right property, not the type.
        /// </summary>
        public virtual EMP EMP { get; set; } = null!;
        public virtual FPAGO FPAGO { get; set; } = null!;
        public virtual GAALMNOM GAALMNOM { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP_GATARIFTIP_PROV_Navigation { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP_GATARIFTIP_PVP_Navigation { get; set; } = null!;
        public virtual GATARIFTIP GATARIFTIP_GATARIFTIP_PVPSUG_Navigation { get; set; } = null!;
        public virtual GGMENVIO GGMENVIO { get; set; } = null!;
        /// <summary>
        /// GGMENVIO keeps two GGEMP collections, GGEMPs and
        /// Inverse_GGEMP_GGMENVIO_PROVEs_Navigation. Setting either GGMENVIO reference here adds
        /// nothing to those collections.
        /// </summary>
        public virtual GGMENVIO GGMENVIO_GGMENVIO_PROVE_Navigation { get; set; } = null!;
        public virtual RSOCCONDI RSOCCONDI { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR { get; set; } = null!;
        public virtual RSOCDIR RSOCDIR_RSOCDIR_FAC_Navigation { get; set; } = null!;
        public virtual RSOCVACNOM RSOCVACNOM { get; set; } = null!;
    }
}
