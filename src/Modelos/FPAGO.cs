/*
 * Data class whose default constructor gives each of its four collections a new empty HashSet; the
 * one-argument constructor chains to it before setting Cod. One collection and one single
 * reference both hold FPAGO itself, so instances can point at each other in both directions.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class FPAGO
    {
        public FPAGO()
        {
            FACTURASs = new HashSet<FACTURAS>();
            Inverse_FPAGO_FPAGO_MINs_Navigation = new HashSet<FPAGO>();
            RSOCCONDIs = new HashSet<RSOCCONDI>();
            GGEMPs = new HashSet<GGEMP>();
        }

        public FPAGO(string p_cod) : this()
        {
            this.Cod = p_cod;
        }

        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Tefect_cod { get; set; }
        /// <summary>
        /// N_vtos is a nullable byte, so when set it holds only 0 to 255; Penalizacion below has
        /// the same range.
        /// </summary>
        public byte? N_vtos { get; set; }
        public short? Diasprimvto { get; set; }
        public string Tcadencia { get; set; }
        public short? Cadencia { get; set; }
        public string Fin_mes_sn { get; set; }
        public string Diafijo_sn { get; set; }
        public byte? Penalizacion { get; set; }
        public decimal? I_min { get; set; }
        public string Fpago_min { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Tipo_gestion { get; set; }
        public DateTime? F_baja { get; set; }

        /// <summary>
        /// This reference and the Fpago_min string are separate properties, so assigning one does
        /// not change the other.
        /// </summary>
        public virtual FPAGO FPAGO_FPAGO_MIN_Navigation { get; set; }

        public virtual ICollection<FACTURAS> FACTURASs { get; set; }
        public virtual ICollection<FPAGO> Inverse_FPAGO_FPAGO_MINs_Navigation { get; set; }
        public virtual ICollection<RSOCCONDI> RSOCCONDIs { get; set; }
        public virtual ICollection<GGEMP> GGEMPs { get; set; }
    }
}
