/*
 * Plain data class with three single references and no collections. Its three-argument constructor
 * sets Empgrupo_cod, Gaart_cod and Gaclatip_cod without chaining to the parameterless one, which
 * has an empty body, so nothing is skipped.
 */
using System;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAARTCLASI
    {
        public GAARTCLASI()
        {
        }

        public GAARTCLASI(string p_empgrupo_cod, string p_gaart_cod, string p_gaclatip_cod)
        {
            this.Empgrupo_cod = p_empgrupo_cod;
            this.Gaart_cod = p_gaart_cod;
            this.Gaclatip_cod = p_gaclatip_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaart_cod { get; set; }
        public string Gaclatip_cod { get; set; }
        public string Gaclatip_opc { get; set; }
        public string Gaclasif_cod { get; set; }
        public string Valor { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        /// <summary>
        /// These references are independent of the string properties above: assigning GAART does
        /// not change Gaart_cod, and the reverse also holds.
        /// </summary>
        public virtual GAART GAART { get; set; }
        public virtual GACLASIF GACLASIF { get; set; }
        public virtual GACLATIP GACLATIP { get; set; }
    }
}
