/*
 * Holds one record's scalar values plus five related-object collections. The default constructor
 * gives each collection a new empty HashSet. The one-argument constructor chains to it before
 * setting Cod, so either path yields non-null collections.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class EMPGRUPO
    {
        public EMPGRUPO()
        {
            EMPs = new HashSet<EMP>();
            GGCLIPRs = new HashSet<GGCLIPR>();
            GVAGENTEs = new HashSet<GVAGENTE>();
            GATARIFTIPs = new HashSet<GATARIFTIP>();
            GAALMNOMs = new HashSet<GAALMNOM>();
        }

        public EMPGRUPO(string p_cod) : this()
        {
            this.Cod = p_cod;
        }

        public string Cod { get; set; }
        public string Nombre { get; set; }
        public string Consoltr_sn { get; set; }
        public string Monedas_cod { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        /// <summary>
        /// These are nullable DateTime values, so an unset value stays null rather than reading as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        /// <summary>
        /// These accessors are virtual, so a derived class can override them. The public setters
        /// let a caller replace a whole set, including with null, after construction.
        /// </summary>
        public virtual ICollection<EMP> EMPs { get; set; }
        public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; }
        public virtual ICollection<GVAGENTE> GVAGENTEs { get; set; }
        public virtual ICollection<GATARIFTIP> GATARIFTIPs { get; set; }
        public virtual ICollection<GAALMNOM> GAALMNOMs { get; set; }
    }
}
