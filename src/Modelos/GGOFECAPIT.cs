/*
 * Holds one grouping record under a GGOFECAB header. It is keyed by the header's five key values
 * plus Orden, and holds a description, optional margin and day count, audit values, the parent
 * reference GGOFECAB and its GGOFELIN lines. GGOFELIN carries Ggofecapit_orden, which lines up
 * with Orden here. Nothing in the class keeps the parent reference, key values and line collection
 * in step.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGOFECAPIT
    {
        public GGOFECAPIT()
        {
        }

        public GGOFECAPIT(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggofetip_cod, int p_n_ofe, short p_orden)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Emp_cod = p_emp_cod;
            Tip_vc = p_tip_vc;
            Ggofetip_cod = p_ggofetip_cod;
            N_ofe = p_n_ofe;
            Orden = p_orden;
        }

        public string Empgrupo_cod { get; set; } = null!;
        public string Emp_cod { get; set; } = null!;
        public string Tip_vc { get; set; } = null!;
        public string Ggofetip_cod { get; set; } = null!;
        public int N_ofe { get; set; }
        /// <summary>
        /// A short, so it ranges from -32768 to 32767. Nothing here checks that it is unique within
        /// a header.
        /// </summary>
        public short Orden { get; set; }
        public string Detilin_sn { get; set; } = null!;
        public string Descrip { get; set; } = null!;
        public decimal? Pj_margen { get; set; }
        public short? C_diasplazo { get; set; }
        public string? Opcion { get; set; }
        public string Usrnom_cre { get; set; } = null!;
        public string Usrnom_mod { get; set; } = null!;
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        public virtual GGOFECAB GGOFECAB { get; set; } = null!;
        public virtual ICollection<GGOFELIN> GGOFELINs { get; set; } = new HashSet<GGOFELIN>();
    }
}
