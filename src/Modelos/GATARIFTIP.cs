/*
 * Holds one GATARIFTIP record and its links. There are single references to EMPGRUPO, GACLATIP and
 * an origin GATARIFTIP, plus collections of the GG records that point back to it. Every collection
 * starts as an empty HashSet and every reference starts null. The second constructor sets only
 * Empgrupo_cod and Cod, the two identifying strings. Codes such as Gaclatip_cod and Gatariftip_ori
 * are not synced with their references by this class.
 */
using System;
using System.Collections.Generic;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
    public class GATARIFTIP
    {
        public GATARIFTIP()
        {
        }

        public GATARIFTIP(string p_empgrupo_cod, string p_cod)
        {
            Empgrupo_cod = p_empgrupo_cod;
            Cod = p_cod;
        }

        public string Empgrupo_cod { get; set; }
        public string Cod { get; set; }
        public string Impuinclu_sn { get; set; }

        public string Descrip { get; set; }

        /// <summary>
        /// Coef1 and Coef2 are nullable, so null (unset) differs from 0.
        /// </summary>
        public decimal? Coef1 { get; set; }

        public decimal? Coef2 { get; set; }

        public string Empgrupo_opc { get; set; }

        public string Gatariftip_ori { get; set; }

        public string Monedas_cod { get; set; }

        public string Usrnom_cre { get; set; }

        public string Usrnom_mod { get; set; }

        public DateTime? F_cre { get; set; }

        public DateTime? F_mod { get; set; }
        public string Tip_coef { get; set; }

        public string Gaclatip_cod { get; set; }

        public string Apli_dtos_lin_sn { get; set; }

        public string Apli_pr_especial_sn { get; set; }

        public string Act_ped_c { get; set; }

        public string Act_alb_c { get; set; }

        /// <summary>
        /// Both validity bounds are independent nullable dates, and the class itself compares
        /// neither one with the other.
        /// </summary>
        public DateTime? F_vigencia_ini { get; set; }

        public DateTime? F_vigencia_fin { get; set; }

        public string Tipo_act_alb_c { get; set; }

        public string Obser { get; set; }

        public virtual EMPGRUPO EMPGRUPO { get; set; }

        public virtual GACLATIP GACLATIP { get; set; }

        /// <summary>
        /// Points to another GATARIFTIP. The inverse collection at the end lists instances that
        /// point here, so a record can be both an origin and derived.
        /// </summary>
        public virtual GATARIFTIP GATARIFTIP_GATARIFTIP_ORI_Navigation { get; set; }

        public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

        public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

        public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

        public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

        public virtual ICollection<GGALBLIN> GGALBLINs { get; set; } = new HashSet<GGALBLIN>();

        public virtual ICollection<GGPEDLIN> GGPEDLINs { get; set; } = new HashSet<GGPEDLIN>();

        public virtual ICollection<GGOFELIN> GGOFELINs { get; set; } = new HashSet<GGOFELIN>();

        /// <summary>
        /// GGEMP appears in four collections, one per relationship. The same GGEMP may sit in
        /// several of them when it refers to this record more than once.
        /// </summary>
        public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();

        public virtual ICollection<GGEMP> Inverse_GGEMP_GATARIFTIP_PROVs_Navigation { get; set; } = new HashSet<GGEMP>();

        public virtual ICollection<GGEMP> Inverse_GGEMP_GATARIFTIP_PVPs_Navigation { get; set; } = new HashSet<GGEMP>();

        public virtual ICollection<GGEMP> Inverse_GGEMP_GATARIFTIP_PVPSUGs_Navigation { get; set; } = new HashSet<GGEMP>();

        public virtual ICollection<GATARIFTIP> Inverse_GATARIFTIP_GATARIFTIP_ORIs_Navigation { get; set; } = new HashSet<GATARIFTIP>();
    }
