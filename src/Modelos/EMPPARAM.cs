/*
 * Plain data class with three single-object navigation properties and no collections. The
 * two-argument constructor sets only Param and N_sec, leaving every other property null.
 */
using System;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class EMPPARAM
    {
        public EMPPARAM()
        {
        }

        public EMPPARAM(string p_param, short p_n_sec)
        {
            this.Param = p_param;
            this.N_sec = p_n_sec;
        }

        public string Param { get; set; }
        /// <summary>
        /// N_sec is a short, so it ranges from -32768 to 32767; a larger sequence number cannot be
        /// stored here.
        /// </summary>
        public short N_sec { get; set; }
        public string Empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Usrnom_cod { get; set; }
        public string Valor { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }

        public virtual EMP EMP { get; set; }
        public virtual PARAM PARAM { get; set; }
        public virtual USRNOM USRNOM { get; set; }
    }
}
