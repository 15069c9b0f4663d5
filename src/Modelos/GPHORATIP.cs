/*
 * Holds one GPHORATIP record whose constructor sets only Cod. It has a GPTRABTIP reference and a
 * collection of GPHOFDIA records, which starts empty and compares by reference. The collection is
 * not updated when a GPHOFDIA sets its GPHORATIP property.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPHORATIP
    {
        public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();

        public GPHORATIP() { }

        public GPHORATIP(string p_cod)
        {
            Cod = p_cod;
        }

        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Dispo_sn { get; set; }
        public string Gphoraclas_cod { get; set; }
        public string Gptrabtip_cod { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        public virtual GPTRABTIP GPTRABTIP { get; set; }
    }
}
