/*
 * Holds a record keyed by Cod, with optional descriptive and audit values, one optional GGCLIPR
 * reference, and collections of the records of several classes that refer to it. Only Cod is
 * non-nullable. The keyed constructor sets Cod and leaves every other scalar null, with no null
 * check on the argument.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GGMENVIO
    {
        public GGMENVIO()
        {
        }

        public GGMENVIO(string p_cod)
        {
            Cod = p_cod;
        }

        public string Cod { get; set; } = null!;
        public string? Descrip { get; set; }
        public string? Empgrupo_cod { get; set; }
        public string? Tip_vc { get; set; }
        public int? Ggclipr_prove { get; set; }
        public byte? N_coppack { get; set; }
        public string? Usrnom_cre { get; set; }
        public string? Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string? Opcion_albenv { get; set; }
        public string? Color_fondo { get; set; }
        public DateTime? H_recogida { get; set; }
        public string? Obser { get; set; }
        public string? Hist_sn { get; set; }

        public virtual GGCLIPR? GGCLIPR { get; set; }
        /// <summary>
        /// Each collection starts as an empty HashSet, so callers can Add or enumerate without a
        /// null check. HashSet&lt;GGEMP&gt; uses GGEMP's default reference equality, so two GGEMP
        /// objects with the same key values both stay in the set.
        /// </summary>
        public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();
        public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();
        public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();
        public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();
        public virtual ICollection<RSOCDIR> RSOCDIRs { get; set; } = new HashSet<RSOCDIR>();
        public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();
        public virtual ICollection<GGEMP> Inverse_GGEMP_GGMENVIO_PROVEs_Navigation { get; set; } = new HashSet<GGEMP>();
    }
}
