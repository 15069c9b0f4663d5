/*
 * Holds one GPARTFACLA record as mutable properties, with references to GACLASIF, GACLATIP and
 * GPARTFASES. Its constructor takes the same first five arguments, in the same order and with the
 * same types, as the GPARTFASES constructor, followed by Gaclatip_cod.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GPARTFACLA
    {
        public GPARTFACLA() { }

        /// <summary>
        /// p_ruta is a byte, so only 0 to 255 fit; in an unchecked context (byte)300 becomes 44.
        /// </summary>
        public GPARTFACLA(string p_empgrupo_cod, string p_gaart_cod, int p_fase, byte p_ruta, DateTime p_f_revision, string p_gaclatip_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Gaart_cod = p_gaart_cod;
            Fase = p_fase;
            Ruta = p_ruta;
            F_revision = p_f_revision;
            Gaclatip_cod = p_gaclatip_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaart_cod { get; set; }
        public int Fase { get; set; }
        public byte Ruta { get; set; }
        public DateTime F_revision { get; set; }
        public string Gaclatip_cod { get; set; }
        public string Gaclasif_cod { get; set; }
        public string Valor { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public string Gen_formula_sn { get; set; }

        public virtual GACLASIF GACLASIF { get; set; }
        public virtual GACLATIP GACLATIP { get; set; }
        public virtual GPARTFASES GPARTFASES { get; set; }
    }
}
