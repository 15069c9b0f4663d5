/*
 * Holds one GPMAQ record whose constructor sets Empgrupo_cod, Emp_cod, Gpsecc_cod, Gpmaqgrupo_cod
 * and Cod; four of these share names and types with the GPMAQGRUPO constructor's arguments. It has
 * one GPMAQGRUPO reference and four collections. Three of them (GPHOFDIA, GPFASES and GPARTFASES)
 * hold types that carry their own GPMAQ reference.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPMAQ
    {
        /// <summary>
        /// Every collection starts as an empty HashSet. For GPHOFDIA, GPFASES and GPARTFASES,
        /// adding an item here does not set its GPMAQ property, and setting that property does not
        /// add the item here.
        /// </summary>
        public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();
        public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();
        public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; } = new HashSet<GPARTFASES>();

        public GPMAQ() { }

        public GPMAQ(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_gpmaqgrupo_cod, string p_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Gpsecc_cod = p_gpsecc_cod;
            Gpmaqgrupo_cod = p_gpmaqgrupo_cod;
            Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Gpsecc_cod { get; set; }
        public string Gpmaqgrupo_cod { get; set; }
        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public decimal? Pj_eficiencia { get; set; }
        public DateTime? F_baja { get; set; }
        public decimal? Pj_merma { get; set; }
        public string Gpcalentip_cod { get; set; }
        public string Gpoper_sn { get; set; }
        public decimal? Pj_capacidad { get; set; }
        public string C_botella_sn { get; set; }
        public string Planificable_sn { get; set; }
        public string Plan_restric { get; set; }

        public virtual GPMAQGRUPO GPMAQGRUPO { get; set; }
    }
}
