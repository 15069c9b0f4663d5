/*
 * Holds one GPMAQGRUPO record whose constructor sets Empgrupo_cod, Emp_cod, Gpsecc_cod and Cod. It
 * has a GPSECC reference and collections of GPMAQ, GPHOFDIA, GPFASES and GPARTFASES, each of which
 * has its own GPMAQGRUPO reference. The collections start empty and compare by reference, since
 * none of those types overrides Equals or GetHashCode. They are not kept in step with those
 * references.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPMAQGRUPO
    {
        public virtual ICollection<GPMAQ> GPMAQs { get; set; } = new HashSet<GPMAQ>();
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();
        public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();
        public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; } = new HashSet<GPARTFASES>();

        public GPMAQGRUPO() { }

        public GPMAQGRUPO(string p_empgrupo_cod, string p_emp_cod, string p_gpsecc_cod, string p_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Gpsecc_cod = p_gpsecc_cod;
            Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Gpsecc_cod { get; set; }
        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Gpcalentip_cod { get; set; }
        public string Gpcostotip_cod { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        public virtual GPSECC GPSECC { get; set; }
    }
}
