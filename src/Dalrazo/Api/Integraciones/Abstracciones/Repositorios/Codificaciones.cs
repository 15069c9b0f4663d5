using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Representa las Codificaciones de un artículo.
    /// </summary>
    [DataContract]
    public class Codificaciones
    {
        /// <summary>
        /// Constructor de la entidad.
        /// </summary>
        /// <param name="gacodtip_cod">Código del tipo de codificación.</param>
        /// <param name="cod">Código.</param>
        /// <param name="gaunitip_pr">Unidad de precio.</param>
        public Codificaciones(string gacodtip_cod, string cod, string? gaunitip_pr)
        {
            // Properties have private setters, so this constructor is the only place they are set.
            // Values are stored as given with no checks, and Gaunitip_pr may be null.
            Gacodtip_cod = gacodtip_cod;
            Cod = cod;
            Gaunitip_pr = gaunitip_pr;
        }

        /// <summary>
        /// Código del tipo de codificación.
        /// </summary>
        [DataMember]
        [DisplayName("Tipo codificación")]
        public string Gacodtip_cod { get; private set; }

        /// <summary>
        /// Código.
        /// </summary>
        [DataMember]
        [DisplayName("Código")]
        public string Cod { get; private set; }

        /// <summary>
        /// Unidad de precio.
        /// </summary>
        [DataMember]
        [DisplayName("Precio por")]
        public string? Gaunitip_pr { get; private set; }
    }
}
