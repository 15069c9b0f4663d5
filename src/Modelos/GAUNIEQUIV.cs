/*
 * Holds one GAUNIEQUIV record pairing two unit codes with an optional Factor12 and two GAUNITIP
 * references. The second constructor sets only the two codes.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAUNIEQUIV
    {       
        public GAUNIEQUIV()
        {
        }

        public GAUNIEQUIV(string p_gaunitip_cod_1, string p_gaunitip_cod_2)
        {
            Gaunitip_cod_1 = p_gaunitip_cod_1;
            Gaunitip_cod_2 = p_gaunitip_cod_2;
        }
        
        public string Gaunitip_cod_1 { get; set; }
 
        public string Gaunitip_cod_2 { get; set; }

        /// <summary>
        /// Nullable, so an unset factor is null rather than 0.
        /// </summary>
        public decimal? Factor12 { get; set; }

        public string Restric { get; set; }

        public string Usrnom_cre { get; set; }

        public string Usrnom_mod { get; set; }

        public DateTime? F_cre { get; set; }

        public DateTime? F_mod { get; set; }

        /// <summary>
        /// Two references to the same type. This class does not fill either one from Gaunitip_cod_1
        /// or Gaunitip_cod_2.
        /// </summary>
        public virtual GAUNITIP GAUNITIP { get; set; }

        public virtual GAUNITIP GAUNITIP_GAUNITIP_COD_2_Navigation { get; set; }
    }
}
