/*
 * Holds one GPARTFASES record: scalar columns, references to GAART, GACLASIF, GGCLIPR, GPMAQ,
 * GPMAQGRUPO and GPTRABTIP, and a collection of GPARTFACLA records, each of which has its own
 * GPARTFASES reference. The constructor sets Empgrupo_cod, Gaart_cod, Fase, Ruta and F_revision;
 * everything else keeps its default until assigned.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPARTFASES
    {
        /// <summary>
        /// Starts empty. GPARTFACLA overrides neither Equals nor GetHashCode, so the set compares
        /// by reference, and adding a GPARTFACLA here does not set its GPARTFASES property.
        /// </summary>
        public virtual ICollection<GPARTFACLA> GPARTFACLAs { get; set; } = new HashSet<GPARTFACLA>();

        /// <summary>
        /// Without arguments, F_revision stays at DateTime.MinValue, and Fase and Ruta stay at 0.
        /// </summary>
        public GPARTFASES() { }

        public GPARTFASES(string p_empgrupo_cod, string p_gaart_cod, int p_fase, byte p_ruta, DateTime p_f_revision)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Gaart_cod = p_gaart_cod;
            Fase = p_fase;
            Ruta = p_ruta;
            F_revision = p_f_revision;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaart_cod { get; set; }
        public int Fase { get; set; }
        public byte Ruta { get; set; }
        public DateTime F_revision { get; set; }
        public string Asubcontr_sn { get; set; }
        public string Descrip { get; set; }
        public decimal? T_preparmaq { get; set; }
        /// <summary>
        /// T_maquina is a non-nullable decimal, while the time fields around it are nullable;
        /// GPFASES declares its T_maquina as decimal?, so copying from there needs a fallback for
        /// null.
        /// </summary>
        public decimal T_maquina { get; set; }
        public decimal? T_transporte { get; set; }
        public string Codagrup { get; set; }
        public decimal? Prodminexig { get; set; }
        public decimal? Prodopt { get; set; }
        public string Progcnc { get; set; }
        public decimal? C_pormolde { get; set; }
        public DateTime? F_caducidad { get; set; }
        public string Emp_cod { get; set; }
        public string Gpsecc_cod { get; set; }
        public string Gpmaqgrupo_cod { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public int? Gpoperac_cod { get; set; }
        /// <summary>
        /// Gaclatip_cod and Gaclasif_cod are plain strings; only GACLASIF has a reference below,
        /// and neither string changes when that reference is set.
        /// </summary>
        public string Gaclatip_cod { get; set; }
        public string Gaclasif_cod { get; set; }
        public decimal? C_desde { get; set; }
        public int? Fase_asoc { get; set; }
        public string Obser { get; set; }
        public string Tip_vcap { get; set; }
        public string Ggestado_cod { get; set; }
        public string Gptrabtip_cod { get; set; }
        public decimal? Pr_ultsubc { get; set; }
        public string Gpmaq_cod { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Tip_vc { get; set; }
        public int? Ggclipr_cod { get; set; }
        public short? C_recursos { get; set; }
        public decimal? Margen { get; set; }

        public virtual GAART GAART { get; set; }
        public virtual GACLASIF GACLASIF { get; set; }
        public virtual GGCLIPR GGCLIPR { get; set; }
        public virtual GPMAQ GPMAQ { get; set; }
        public virtual GPMAQGRUPO GPMAQGRUPO { get; set; }
        public virtual GPTRABTIP GPTRABTIP { get; set; }
    }
}
