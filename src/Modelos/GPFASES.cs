/*
 * Holds one GPFASES record whose constructor sets Empgrupo_cod, Emp_cod, Gpoftip_cod, N_orden and
 * N_fase; the first four share names and types with the GPOF constructor's arguments. It
 * references GPOF, GPMAQ, GPMAQGRUPO, GPSECC, GPOPER, GAART, GGCLIPR, GPTRABTIP and another
 * GPFASES. It also collects GPHOFDIA records and the GPFASES instances that point back to it. No
 * property here keeps the code strings and the references in step.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPFASES
    {
        /// <summary>
        /// Both sets start empty and compare by reference, because neither GPHOFDIA nor GPFASES
        /// overrides Equals or GetHashCode.
        /// </summary>
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();
        /// <summary>
        /// Inverse side of GPFASES_FASE_ASOC_Navigation. Adding an instance here sets neither that
        /// property nor its int? Fase_asoc.
        /// </summary>
        public virtual ICollection<GPFASES> Inverse_GPFASES_FASE_ASOCs_Navigation { get; set; } = new HashSet<GPFASES>();

        public GPFASES() { }

        public GPFASES(string p_empgrupo_cod, string p_emp_cod, string p_gpoftip_cod, int p_n_orden, int p_n_fase)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Gpoftip_cod = p_gpoftip_cod;
            N_orden = p_n_orden;
            N_fase = p_n_fase;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Gpoftip_cod { get; set; }
        public int N_orden { get; set; }
        public int N_fase { get; set; }
        public string Imprimir_sn { get; set; }
        public string Asubcontr_sn { get; set; }
        public string Descrip { get; set; }
        public decimal? T_preparmaq { get; set; }
        /// <summary>
        /// Here T_maquina is decimal?, unlike the non-nullable T_maquina of GPARTFASES, so null can
        /// mean unset rather than 0.
        /// </summary>
        public decimal? T_maquina { get; set; }
        public decimal? T_transporte { get; set; }
        public string Obser { get; set; }
        public decimal? C_horoptim { get; set; }
        public decimal? C_horexig { get; set; }
        public decimal? C_pormolde { get; set; }
        public DateTime? F_prevcomi { get; set; }
        public DateTime? F_prevfin { get; set; }
        public string Estado { get; set; }
        public string Gpsecc_cod { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public string Gpsecc_opc { get; set; }
        public string Gpmaqgrupo_cod { get; set; }
        public string Gpmaq_cod { get; set; }
        public int? Gpoperac_cod { get; set; }
        public string Hist_sn { get; set; }
        public int? Fase_asoc { get; set; }
        public string Tip_vcap { get; set; }
        public string Ggestado_cod { get; set; }
        public string Gptrabtip_cod { get; set; }
        public DateTime? F_realfin { get; set; }
        public decimal? Pj_avance { get; set; }
        public DateTime? F_ultbono { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        /// <summary>
        /// F_creacion and F_modificacion stand where most other classes here use F_cre and F_mod.
        /// </summary>
        public DateTime? F_creacion { get; set; }
        public DateTime? F_modificacion { get; set; }
        public string Planif_sn { get; set; }
        public string Tip_vc { get; set; }
        public int? Ggclipr_cod { get; set; }
        /// <summary>
        /// Gpoper_cod is the only string in the class with a ? annotation; the annotation affects
        /// compiler null-state warnings only, not runtime behaviour.
        /// </summary>
        public string? Gpoper_cod { get; set; }
        public string Ccnok_tip_vci { get; set; }
        public int? Ccnok_n_nok { get; set; }
        public short? C_recursos { get; set; }
        public DateTime? F_entrega { get; set; }
        public string Lanzam_prior { get; set; }
        public string Progcnc { get; set; }
        public string Ggestcampa_cod { get; set; }
        public string Gaart_apl { get; set; }
        public int? N_fase_apl { get; set; }
        public decimal? T_maquina_rev { get; set; }
        public string Sabinteg_sn { get; set; }

        public virtual GAART GAART { get; set; }
        public virtual GGCLIPR GGCLIPR { get; set; }
        /// <summary>
        /// Self-typed reference; following it repeatedly walks from one GPFASES to another, and
        /// this class does not prevent a loop back to the same instance.
        /// </summary>
        public virtual GPFASES GPFASES_FASE_ASOC_Navigation { get; set; }
        public virtual GPMAQ GPMAQ { get; set; }
        public virtual GPMAQGRUPO GPMAQGRUPO { get; set; }
        public virtual GPOF GPOF { get; set; }
        public virtual GPOPER GPOPER { get; set; }
        public virtual GPSECC GPSECC { get; set; }
        public virtual GPTRABTIP GPTRABTIP { get; set; }
    }
}
