/*
 * Data class with three single references and two collections. The default constructor gives
 * GAARTs and GPOFs new empty HashSets, and the three-argument constructor chains to it before
 * setting Empgrupo_cod, Gaart_cod and Gaalmnom_cod.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class GAALM
    {
        public GAALM()
        {
            GAARTs = new HashSet<GAART>();
            GPOFs = new HashSet<GPOF>();
        }

        public GAALM(string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod) : this()
        {
            this.Empgrupo_cod = p_empgrupo_cod;
            this.Gaart_cod = p_gaart_cod;
            this.Gaalmnom_cod = p_gaalmnom_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Gaart_cod { get; set; }
        public string Gaalmnom_cod { get; set; }
        /// <summary>
        /// Every decimal property here is nullable, so null and 0 are different states. Arithmetic
        /// on them follows C# lifted operators, so for example null + 5 yields null rather than 5.
        /// </summary>
        public decimal? Pr_med { get; set; }
        public decimal? C_exist1 { get; set; }
        public decimal? C_exist2 { get; set; }
        public decimal? C_stockmin { get; set; }
        public decimal? C_stockmax { get; set; }
        public decimal? C_stockreapr { get; set; }
        public decimal? C_totped1 { get; set; }
        public decimal? C_totped2 { get; set; }
        public decimal? C_totres1 { get; set; }
        public decimal? C_totres2 { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Gaalmnom_opc { get; set; }
        public string Gaubic_ult { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public decimal? C_lotemin { get; set; }
        public string Tipo_reapr { get; set; }
        public decimal? C_stockseg { get; set; }
        public string Gaubic_def { get; set; }
        public decimal? C_stockaviso { get; set; }

        public virtual GAALMNOM GAALMNOM { get; set; }
        /// <summary>
        /// GAART appears both as this single reference and as the GAARTs collection. They are two
        /// independent properties that this class does not keep in step.
        /// </summary>
        public virtual GAART GAART { get; set; }
        public virtual GAUBIC GAUBIC { get; set; }

        public virtual ICollection<GAART> GAARTs { get; set; }
        public virtual ICollection<GPOF> GPOFs { get; set; }
    }
}
