/*
 * Holds one GAESTRUREV record, identified by group code, GAART code and F_revision, with
 * references to its GAART and GAUNITIP.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAESTRUREV
    {
        public GAESTRUREV() { }
        
        public GAESTRUREV(string p_empgrupo_cod, string p_gaart_cod, DateTime p_f_revision)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Gaart_cod = p_gaart_cod;
            F_revision = p_f_revision;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaart_cod { get; set; }
        /// <summary>
        /// Non-nullable: after the parameterless constructor it is DateTime.MinValue, not null.
        /// </summary>
        public DateTime F_revision { get; set; }
        public string Revision_cod { get; set; }

        public string Obser { get; set; }

        /// <summary>
        /// Non-nullable decimal. It is 0 unless assigned, so an unset value cannot be told apart
        /// from a real zero.
        /// </summary>
        public decimal C_basestru { get; set; }

        /// <summary>
        /// Code string kept separately from the GAUNITIP reference below.
        /// </summary>
        public string Gaunitip_base { get; set; }

        public string Usrnom_cre { get; set; }

        public string Usrnom_mod { get; set; }

        public DateTime? F_cre { get; set; }

        public DateTime? F_mod { get; set; }

        public virtual GAART GAART { get; set; }

        public virtual GAUNITIP GAUNITIP { get; set; }
    }
}
