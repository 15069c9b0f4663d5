/*
 * Data class with five single references and twelve collections. The default constructor gives
 * every collection a new empty HashSet, and the two-argument constructor chains to it before
 * setting Empgrupo_cod and Cod. Two collections hold GPOFTIP, and one reference plus one
 * collection hold GAALMNOM itself, so the same type can appear in different roles.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAALMNOM
    {
        public GAALMNOM()
        {
            GGALBCABs = new HashSet<GGALBCAB>();
            GGPEDCABs = new HashSet<GGPEDCAB>();
            GGALBLINs = new HashSet<GGALBLIN>();
            GGPEDLINs = new HashSet<GGPEDLIN>();
            GGOFELINs = new HashSet<GGOFELIN>();
            GGEMPs = new HashSet<GGEMP>();
            Inverse_GAALMNOM_GAALMNOM_REAPRs_Navigation = new HashSet<GAALMNOM>();
            GAUBICs = new HashSet<GAUBIC>();
            GPOFs = new HashSet<GPOF>();
            GPOFTIPs = new HashSet<GPOFTIP>();
            Inverse_GPOFTIP_GAALMNOM_2CALs_Navigation = new HashSet<GPOFTIP>();
            GAALMs = new HashSet<GAALM>();
        }

        /// <summary>
        /// Without the this() chain, the twelve collections would be null for objects built through
        /// this constructor.
        /// </summary>
        public GAALMNOM(string p_empgrupo_cod, string p_cod) : this()
        {
            this.Empgrupo_cod = p_empgrupo_cod;
            this.Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Exisdispo_sn { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Tip_vc { get; set; }
        /// <summary>
        /// Ggclipr_cli is a nullable int and starts as null; the other scalars here are strings or
        /// nullable DateTimes, which also start as null.
        /// </summary>
        public int? Ggclipr_cli { get; set; }
        public string Emp_propi { get; set; }
        public DateTime? F_ultcontrol { get; set; }
        public DateTime? F_alta { get; set; }
        public DateTime? F_baja { get; set; }
        public string Gaalmnom_reapr { get; set; }
        public string Gaubic_def { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Mrp_sn { get; set; }
        public string Lotes_sn { get; set; }
        public string Existneg_sn { get; set; }
        public string Ubic_lote_unico_sn { get; set; }
        public string Sga_sn { get; set; }
        public string Sga_cond_gaubic_picking { get; set; }
        public string Codigo_cip { get; set; }

        public virtual EMPGRUPO EMPGRUPO { get; set; }
        public virtual EMP EMP { get; set; }
        /// <summary>
        /// A GAALMNOM can refer to another GAALMNOM here and collect those that refer back in
        /// Inverse_GAALMNOM_GAALMNOM_REAPRs_Navigation. The string Gaalmnom_reapr is a separate
        /// property that this class does not tie to the reference.
        /// </summary>
        public virtual GAALMNOM GAALMNOM_GAALMNOM_REAPR_Navigation { get; set; }
        public virtual GAUBIC GAUBIC { get; set; }
        public virtual GGCLIPR GGCLIPR { get; set; }

        public virtual ICollection<GGALBCAB> GGALBCABs { get; set; }
        public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; }
        public virtual ICollection<GGALBLIN> GGALBLINs { get; set; }
        public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; }
        public virtual ICollection<GGOFELIN> GGOFELINs { get; set; }
        public virtual ICollection<GGEMP> GGEMPs { get; set; }
        public virtual ICollection<GAALMNOM> Inverse_GAALMNOM_GAALMNOM_REAPRs_Navigation { get; set; }
        public virtual ICollection<GAUBIC> GAUBICs { get; set; }
        public virtual ICollection<GPOF> GPOFs { get; set; }
        public virtual ICollection<GPOFTIP> GPOFTIPs { get; set; }
        /// <summary>
        /// This set is kept apart from GPOFTIPs, so the same GPOFTIP object can sit in both sets
        /// independently.
        /// </summary>
        public virtual ICollection<GPOFTIP> Inverse_GPOFTIP_GAALMNOM_2CALs_Navigation { get; set; }
        public virtual ICollection<GAALM> GAALMs { get; set; }
    }
}
