/*
 * Holds one GPHOFDIA record whose constructor sets Empgrupo_cod, Emp_cod, Gpoper_cod, Fecha and
 * N_sec. It carries loose code fields next to ten references, among them GPFASES, GPOF, GGPEDLIN
 * and GGALBLIN. The GPHOFDIAs collections of GGPEDLIN, GPFASES, GPHORATIP, GPMAQ, GPMAQGRUPO and
 * GPOF hold instances of this type. Setting a reference here does not add the instance to the
 * collection on the other side.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPHOFDIA
    {
        public GPHOFDIA() { }

        /// <summary>
        /// N_sec is a short, so a value above 32767 needs a cast and wraps to negative in an
        /// unchecked context. The parameterless constructor leaves Fecha at DateTime.MinValue.
        /// </summary>
        public GPHOFDIA(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, DateTime p_fecha, short p_n_sec)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Gpoper_cod = p_gpoper_cod;
            Fecha = p_fecha;
            N_sec = p_n_sec;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Gpoper_cod { get; set; }
        public DateTime Fecha { get; set; }
        public short N_sec { get; set; }
        /// <summary>
        /// Horacomi, Horafin and Horas are stored independently; setting either time leaves Horas
        /// unchanged.
        /// </summary>
        public DateTime? Horacomi { get; set; }
        public DateTime? Horafin { get; set; }
        public decimal? Horas { get; set; }
        public decimal? C_uni1ok { get; set; }
        public decimal? C_uni2ok { get; set; }
        public decimal? C_actividad { get; set; }
        public string Estado_fase { get; set; }
        public string Gphoratip_cod { get; set; }
        public string Gptrabtip_cod { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public string Gpoftip_cod { get; set; }
        /// <summary>
        /// N_orden and N_fase are int?, the nullable form of the int N_orden and N_fase in GPFASES,
        /// so an unset value reads as null.
        /// </summary>
        public int? N_orden { get; set; }
        public int? N_fase { get; set; }
        public string Gpsecc_cod { get; set; }
        public string Gpsecc_opc { get; set; }
        public string Gpmaq_cod { get; set; }
        public string Gpmaqgrupo_cod { get; set; }
        public string Obser { get; set; }
        public string Impr_sn { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public int? Ccnok_n_nok { get; set; }
        public string Ccnok_tip_vci { get; set; }
        public string Tip_vc { get; set; }
        public string Ggalbtip_cod { get; set; }
        public int? N_albaran { get; set; }
        /// <summary>
        /// N_lin is a string here, while Ped_lin below is a short?, matching the type of
        /// GGPEDLIN.N_lin.
        /// </summary>
        public string N_lin { get; set; }
        public decimal? X_puntos { get; set; }
        public string Ggpedtip_cod { get; set; }
        public int? N_pedido { get; set; }
        public short? Ped_lin { get; set; }
        public decimal? Pr_vta { get; set; }
        public string Control { get; set; }
        public string Desplaz_sn { get; set; }

        public virtual GGALBLIN GGALBLIN { get; set; }
        public virtual GGPEDLIN GGPEDLIN { get; set; }
        public virtual GPFASES GPFASES { get; set; }
        public virtual GPHORATIP GPHORATIP { get; set; }
        public virtual GPMAQ GPMAQ { get; set; }
        public virtual GPMAQGRUPO GPMAQGRUPO { get; set; }
        public virtual GPOF GPOF { get; set; }
        public virtual GPOPER GPOPER { get; set; }
        public virtual GPSECC GPSECC { get; set; }
        public virtual GPTRABTIP GPTRABTIP { get; set; }
    }
}
