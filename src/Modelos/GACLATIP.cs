/*
 * Holds one GACLATIP record as plain properties plus references to related records. A new instance
 * has every collection empty and every single reference null. The one-argument constructor fills
 * only Cod. The string codes (Gaclatip_pad, Gaunitip_cod and the rest) and the object references
 * are separate auto-properties, so setting one never updates its partner.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GACLATIP
    {
        public GACLATIP()
        {
        }
        
        /// <summary>
        /// Only Cod is set here. Every other scalar stays null until the caller assigns it.
        /// </summary>
        public GACLATIP(string p_cod)
        {
            Cod = p_cod;
        }
        public string Cod { get; set; }
        public string Descrip { get; set; }
        public string Num_sn { get; set; }
        /// <summary>
        /// Nullable byte: when set it holds 0 to 255, and null means no value was given.
        /// </summary>
        public byte? N_digitos { get; set; }
        public byte? N_decim { get; set; }
        public string Codlibre_sn { get; set; }
        public string Obliart_sn { get; set; }
        public string Oblilot_sn { get; set; }
        /// <summary>
        /// Plain code string. It is not kept in step with GACLATIP_GACLATIP_PAD_Navigation.
        /// </summary>
        public string Gaclatip_pad { get; set; }
        public string Gaunitip_cod { get; set; }
        public string Obliartcom_sn { get; set; }
        public string Oblilotcom_sn { get; set; }
        public string Obliges_sn { get; set; }
        public string Obligescom_sn { get; set; }
        public string Gaclatip_agr { get; set; }
        public string Gaclasif_agr { get; set; }
        public string Modifart_sn { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_cre { get; set; }
        public DateTime? F_mod { get; set; }
        public short? Orden { get; set; }
        public string Gpmaq_sno { get; set; }
        public string Gpoper_sno { get; set; }
        public string Gaartclasi_copiar { get; set; }
        public DateTime? F_baja { get; set; }

        public virtual GACLASIF GACLASIF { get; set; }
        /// <summary>
        /// Reference to another GACLATIP of the same type, so instances can form a chain or tree
        /// through this property and the inverse collection below.
        /// </summary>
        public virtual GACLATIP GACLATIP_GACLATIP_PAD_Navigation { get; set; }
        public virtual GAUNITIP GAUNITIP { get; set; }
        /// <summary>
        /// HashSet with no Equals override on these classes compares by reference, so adding the
        /// same instance twice keeps one entry.
        /// </summary>
        public virtual ICollection<GACLATIP> Inverse_GACLATIP_GACLATIP_PADs_Navigation { get; set; } = new HashSet<GACLATIP>();
        public virtual ICollection<GACLASIF> GACLASIFs { get; set; } = new HashSet<GACLASIF>();
        public virtual ICollection<GACLASIF> Inverse_GACLASIF_GACLATIP_PADs_Navigation { get; set; } = new HashSet<GACLASIF>();
        public virtual ICollection<GAARTCLASI> GAARTCLASIs { get; set; } = new HashSet<GAARTCLASI>();
        public virtual ICollection<GATARIFTIP> GATARIFTIPs { get; set; } = new HashSet<GATARIFTIP>();
        public virtual ICollection<GPARTFACLA> GPARTFACLAs { get; set; } = new HashSet<GPARTFACLA>();
    }
