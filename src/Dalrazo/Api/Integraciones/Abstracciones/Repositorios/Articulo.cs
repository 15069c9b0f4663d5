using System.Runtime.Serialization;
using System.ComponentModel;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Entidad artículo con la info básica.
    /// </summary>
    [DataContract]
    public class Articulo
    {
        /// <summary>
        /// Constructor de la entidad.
        /// </summary>
        /// <param name="cod">Código del artículo.</param>
        /// <param name="descrip">Descripción del artículo.</param>
        /// <param name="desccripAmpl">Descripción ampliada del artículo.</param>
        /// <param name="fVigencia">Fecha de vigencia.</param>
        /// <param name="fBaja">Fecha de baja.</param>
        /// <param name="gaunitip1">Unidades.</param>
        /// <param name="gaunitip2">Unidades segunda.</param>
        /// <param name="gaunitipPr">Unidades precio.</param>
        /// <param name="gaunitipExped">Unidades expedición.</param>
        /// <param name="gaunitipPresen">Unidades presentación.</param>
        /// <param name="ggclipr">Clase precio.</param>
        /// <param name="gaalmnom">Almacen por defecto.</param>
        public Articulo(string cod, string? descrip, string? desccripAmpl, DateTime? fVigencia, DateTime? fBaja, string? gaunitip1, string? gaunitip2, string? gaunitipPr, string? gaunitipExped, string? gaunitipPresen, int? ggclipr, string? gaalmnom)
        {
            // Every property is get-only, so an instance is immutable once built. Parameter names
            // differ from property names: desccripAmpl fills Descrip_ampl, gaunitip1 and gaunitip2
            // fill Gaunitip_uni1 and Gaunitip_uni2, ggclipr fills Ggclipr_def, and gaalmnom fills
            // Gaalmnom_def. Keep these pairs aligned when reordering arguments, because the string
            // parameters share one type and a swap still compiles.
            Cod = cod;
            Descrip = descrip;
            Descrip_ampl = desccripAmpl;
            F_vigencia = fVigencia;
            F_baja = fBaja;
            Gaunitip_uni1 = gaunitip1;
            Gaunitip_uni2 = gaunitip2;
            Gaunitip_pr = gaunitipPr;
            Gaunitip_exped = gaunitipExped;
            Gaunitip_presen = gaunitipPresen;
            Ggclipr_def = ggclipr;
            Gaalmnom_def = gaalmnom;
        }

        /// <summary>
        /// Código.
        /// </summary>
        [DataMember]
        [DisplayName("Código")]
        public string Cod { get; }
        /// <summary>
        /// Descripción.
        /// </summary>
        [DataMember]
        [DisplayName("Descripción")]
        public string? Descrip { get;  }
        /// <summary>
        /// Descripción extendida.
        /// </summary>
        [DataMember]
        [DisplayName("Descripción ampliada")]
        public string? Descrip_ampl { get;  }
        /// <summary>
        /// Fecha de vigencia.
        /// </summary>
        [DataMember]
        [DisplayName("F+ vigencia")]
        public DateTime? F_vigencia { get;  }
        /// <summary>
        /// Fecha de baja.
        /// </summary>
        [DataMember]
        [DisplayName("F baja")]
        public DateTime? F_baja { get;  }
        /// <summary>
        /// Unidades
        /// </summary>
        [DataMember]
        [DisplayName("Unidad")]
        public string? Gaunitip_uni1 { get;  }
        /// <summary>
        /// Unidades secundaria.
        /// </summary>
        [DataMember]
        [DisplayName("Unidad2")]
        public string? Gaunitip_uni2 { get;  }
        /// <summary>
        /// Unidad de precio.
        /// </summary>
        [DataMember]
        [DisplayName("Unidad precio")]
        public string? Gaunitip_pr { get;  }
        /// <summary>
        /// Unidad de expedición.
        /// </summary>
        [DataMember]
        [DisplayName("Unidad expedición")]
        public string? Gaunitip_exped { get;  }
        /// <summary>
        /// Unidad de presentacion.
        /// </summary>
        [DataMember]
        [DisplayName("Unidad prensentación")]
        public string? Gaunitip_presen { get;  }
        /// <summary>
        /// Clase de precio.
        /// </summary>
        [DataMember]
        [DisplayName("Clase precio")]
        public int? Ggclipr_def { get;  }
        /// <summary>
        /// Almacen.
        /// </summary>
        [DataMember]
        [DisplayName("Almacen por defecto")]
        public string? Gaalmnom_def { get;  }


    }
}
