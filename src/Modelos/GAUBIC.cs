/*
 * Holds one GAUBIC record, identified by group code, Gaalmnom_cod and Cod, with optional numeric
 * limits and links to GAALMNOM and GAALM records. Collections start empty and the GAALMNOM
 * reference starts null.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{

    public class GAUBIC
    {
        public GAUBIC()
        {
        }
        
        /// <summary>
        /// Sets only the three identifying strings; every optional field stays null.
        /// </summary>
        public GAUBIC(string p_empgrupo_cod, string p_gaalmnom_cod, string p_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Gaalmnom_cod = p_gaalmnom_cod;
            Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaalmnom_cod { get; set; }
        public string Cod { get; set; }
        public string Recorrido { get; set; }
        public string Usrnom_cre { get; set; }

        public string Usrnom_mod { get; set; }

        public DateTime? F_cre { get; set; }

        public DateTime? F_mod { get; set; }

        public DateTime? F_baja { get; set; }

        public decimal? Coordenada { get; set; }

        public string Recorrido_ent { get; set; }

        /// <summary>
        /// Nullable int: null means no value, which differs from a limit of 0.
        /// </summary>
        public int? Num_max_gacaja { get; set; }

        public string Zona { get; set; }

        /// <summary>
        /// A single GAALMNOM reference and a GAALMNOMs collection coexist, so this type links to
        /// GAALMNOM in both directions through separate relationships.
        /// </summary>
        public virtual GAALMNOM GAALMNOM { get; set; }

        public virtual ICollection<GAALMNOM> GAALMNOMs { get; set; } = new HashSet<GAALMNOM>();

        public virtual ICollection<GAALM> GAALMs { get; set; } = new HashSet<GAALM>();
    }
}
