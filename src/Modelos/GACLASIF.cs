/*
 * Data class with three single references and five collections. The default constructor gives each
 * collection a new empty HashSet, and the two-argument constructor chains to it before setting
 * Gaclatip_cod and Cod.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GACLASIF
    {
        public GACLASIF()
        {
            GACLATIPs = new HashSet<GACLATIP>();
            Inverse_GACLASIF_GACLASIF_PADs_Navigation = new HashSet<GACLASIF>();
            GAARTCLASIs = new HashSet<GAARTCLASI>();
            GPARTFASESs = new HashSet<GPARTFASES>();
            GPARTFACLAs = new HashSet<GPARTFACLA>();
        }

        public GACLASIF(string p_gaclatip_cod, string p_cod) : this()
        {
            this.Gaclatip_cod = p_gaclatip_cod;
            this.Cod = p_cod;
        }

        public string Gaclatip_cod { get; set; }
        public string Cod { get; set; }
        public string Descrip_art { get; set; }
        public DateTime? F_baja { get; set; }
        public string Gaclatip_pad { get; set; }
        public string Gaclasif_pad { get; set; }
        public string Gpcostotip_cod { get; set; }
        public string Defecto_sn { get; set; }
        public string Grafico { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Obser { get; set; }

        public virtual GACLATIP GACLATIP { get; set; }
        /// <summary>
        /// Besides GACLATIP, a second GACLATIP reference and a reference to GACLASIF's own type sit
        /// beside the Gaclatip_pad and Gaclasif_pad strings, which this class does not keep in step
        /// with them.
        /// </summary>
        public virtual GACLATIP GACLATIP_GACLATIP_PAD_Navigation { get; set; }
        public virtual GACLASIF GACLASIF_GACLASIF_PAD_Navigation { get; set; }
        

        public virtual ICollection<GACLATIP> GACLATIPs { get; set; }
        /// <summary>
        /// This set holds objects of GACLASIF's own type, so together with
        /// GACLASIF_GACLASIF_PAD_Navigation the graph can link in both directions. A recursive walk
        /// over both properties revisits objects unless it tracks those already seen.
        /// </summary>
        public virtual ICollection<GACLASIF> Inverse_GACLASIF_GACLASIF_PADs_Navigation { get; set; }
        public virtual ICollection<GAARTCLASI> GAARTCLASIs { get; set; }
        public virtual ICollection<GPARTFASES> GPARTFASESs { get; set; }
        public virtual ICollection<GPARTFACLA> GPARTFACLAs { get; set; }
    }
}
