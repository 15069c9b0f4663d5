/*
 * Holds one GPOF record whose constructor sets Empgrupo_cod, Emp_cod, Gpoftip_cod and N_orden,
 * with the same names and types as the first four GPFASES constructor arguments. Besides scalar
 * columns, it references GAALM, GAALMNOM, GAART, GGCLIPR, GGPEDCAB, GPOFTIP, GPOPER and another
 * GPOF. It also collects GPHOFDIA, GPFASES and the GPOF instances that point back to it. None of
 * the code strings is derived from those references.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPOF
    {
        /// <summary>
        /// Inverse side of GPOF_GPOF_N_ORDEN_Navigation. It starts empty and compares by reference,
        /// and adding an instance here sets none of that property, Gpof_gpoftip_cod or Gpof_n_orden
        /// on it.
        /// </summary>
        public virtual ICollection<GPOF> Inverse_GPOF_GPOF_N_ORDENs_Navigation { get; set; } = new HashSet<GPOF>();
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();
        public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();

        public GPOF() { }

        public GPOF(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Gpoftip_cod = p_gpoftip_cod;
            N_orden = p_n_orden;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Gpoftip_cod { get; set; }
        public int N_orden { get; set; }
        public string Hist_sn { get; set; }
        public string Descrip { get; set; }
        public decimal? C_afabric { get; set; }
        /// <summary>
        /// F_creacion and F_cre below are separate properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public DateTime? F_creacion { get; set; }
        public DateTime? F_lanzam { get; set; }
        public DateTime? F_prevcomi { get; set; }
        public DateTime? F_prevcier { get; set; }
        public DateTime? F_topemater { get; set; }
        public decimal? C_fabric1 { get; set; }
        public decimal? C_fabric2 { get; set; }
        public string Gaart_cod { get; set; }
        public string Gaalmnom_cod { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public string Gpoper_cod { get; set; }
        public string Gpof_gpoftip_cod { get; set; }
        public int? Gpof_n_orden { get; set; }
        public string Ggestado_tip_vcap { get; set; }
        public string Ggestado_cod { get; set; }
        public string Tip_vc { get; set; }
        public string Ggpedtip_cod { get; set; }
        public int? N_pedido { get; set; }
        public int? Ggclipr_cod { get; set; }
        public string Lanzam_prior { get; set; }
        public string Planif_sn { get; set; }
        /// <summary>
        /// Nivel is a byte?, so it holds only null or a value from 0 to 255.
        /// </summary>
        public byte? Nivel { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Tipo_planif { get; set; }
        public DateTime? F_topefin { get; set; }
        public string Ggestcampa_cod { get; set; }
        public string Sf_gpof { get; set; }

        public virtual GAALM GAALM { get; set; }
        public virtual GAALMNOM GAALMNOM { get; set; }
        public virtual GAART GAART { get; set; }
        public virtual GGCLIPR GGCLIPR { get; set; }
        public virtual GGPEDCAB GGPEDCAB { get; set; }
        public virtual GPOF GPOF_GPOF_N_ORDEN_Navigation { get; set; }
        public virtual GPOFTIP GPOFTIP { get; set; }
        public virtual GPOPER GPOPER { get; set; }
    }
}
