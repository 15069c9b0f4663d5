/*
 * Data class with five single references and ten collections. The default constructor gives each
 * collection a new empty HashSet, and the two-argument constructor chains to it before setting
 * Empgrupo_cod and Cod. Objects from either constructor therefore start with empty, non-null
 * collections and null scalars.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAART
    {
        public GAART()
        {
            GAARTCLASIs = new HashSet<GAARTCLASI>();
            GACODBARs = new HashSet<GACODBAR>();
            GGALBLINs = new HashSet<GGALBLIN>();
            GGPEDLINs = new HashSet<GGPEDLIN>();
            GGOFELINs = new HashSet<GGOFELIN>();
            GPOFs = new HashSet<GPOF>();
            GPFASESs = new HashSet<GPFASES>();
            GAESTRUREVs = new HashSet<GAESTRUREV>();
            GPARTFASESs = new HashSet<GPARTFASES>();
            GAALMs = new HashSet<GAALM>();
        }

        public GAART(string p_empgrupo_cod, string p_cod) : this()
        {
            this.Empgrupo_cod = p_empgrupo_cod;
            this.Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Cfivatip_cod { get; set; }
        public string Gaunigrup_cod { get; set; }
        /// <summary>
        /// F_vigencia, F_baja, F_creacion and F_modificacion are nullable, so unset dates are null
        /// rather than DateTime.MinValue.
        /// </summary>
        public DateTime? F_vigencia { get; set; }
        public DateTime? F_baja { get; set; }
        public string Gaalm_sn { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_master { get; set; }
        public string Lotes_sn { get; set; }
        public string Hist_sn { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_creacion { get; set; }
        public DateTime? F_modificacion { get; set; }
        public string Gaunitip_uni1 { get; set; }
        public string Gaunitip_uni2 { get; set; }
        public string Gaunitip_pr { get; set; }
        public string Gaunitip_exped { get; set; }
        public string Gaunitip_presen { get; set; }
        public string Ubic_sn { get; set; }
        public string Tip_vc { get; set; }
        /// <summary>
        /// Ggclipr_def is the only numeric property; every other scalar is a string or a nullable
        /// DateTime.
        /// </summary>
        public int? Ggclipr_def { get; set; }
        public string Gaalmnom_def { get; set; }
        public string Prlepitip_cod { get; set; }
        public string Sga_sn { get; set; }
        public string Descrip_ampl { get; set; }

        public virtual EMP EMP { get; set; }
        /// <summary>
        /// GAALM is reachable both through this single reference and through the GAALMs collection.
        /// The two are independent properties, so setting one leaves the other unchanged.
        /// </summary>
        public virtual GAALM GAALM { get; set; }
        public virtual GGCLIPR GGCLIPR { get; set; }
        /// <summary>
        /// Two USRNOM references let the same type be linked in two roles, and neither is
        /// synchronized with the Usrnom_cre or Usrnom_mod strings.
        /// </summary>
        public virtual USRNOM USRNOM { get; set; }
        public virtual USRNOM USRNOM_USRNOM_MOD_Navigation { get; set; }

        /// <summary>
        /// The collection setters are public, so a caller can replace a whole set or set it to null
        /// after construction; a later Add on a null set throws NullReferenceException.
        /// </summary>
        public virtual ICollection<GAARTCLASI> GAARTCLASIs { get; set; }
        public virtual ICollection<GACODBAR> GACODBARs { get; set; }
        public virtual ICollection<GGALBLIN> GGALBLINs { get; set; }
        public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; }
        public virtual ICollection<GGOFELIN> GGOFELINs { get; set; }
        public virtual ICollection<GPOF> GPOFs { get; set; }
        public virtual ICollection<GPFASES> GPFASESs { get; set; }
        public virtual ICollection<GAESTRUREV> GAESTRUREVs { get; set; }
        public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; }
        public virtual ICollection<GAALM> GAALMs { get; set; }
    }
}
