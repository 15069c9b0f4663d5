using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios
{
    /// <summary>
    /// Representa una Clasificación de un artículo.
    /// </summary>
    [DataContract]
    public class Clasificacion
    {
        /// <summary>
        /// Constructor de la entidad.
        /// </summary>
        /// <param name="clatip_cod">Código del tipo de clasificación.</param>
        /// <param name="cod">Código.</param>
        /// <param name="descrip_art">Descripción a nivel de artículo.</param>
        /// <param name="f_baja">Fecha de baja.</param>
        /// <param name="obser">Observaciones.</param>
        public Clasificacion(string clatip_cod, string cod, string? descrip_art, DateTime? f_baja, string? obser)
        {
            // Values are stored as given with no checks. Descrip_art may already be a free value
            // rather than a description, depending on how the repository filled it. F_baja and
            // Obser may be null.
            Clatip_cod = clatip_cod;
            Cod = cod;
            Descrip_art = descrip_art;
            F_baja = f_baja;
            Obser = obser;
        }

        /// <summary>
        /// Código del tipo de clasificación.
        /// </summary>
        [DataMember]
        [DisplayName("Tipo clasificación")]
        public string Clatip_cod { get; private set; }

        /// <summary>
        /// Código.
        /// </summary>
        [DataMember]
        [DisplayName("Código")]
        public string Cod { get; private set; }

        /// <summary>
        /// Descripcion a nivel de artículo.
        /// </summary>
        [DataMember]
        [DisplayName("Descrip art")]
        public string? Descrip_art { get; private set; }

        /// <summary>
        /// Fecha de baja.
        /// </summary>
        [DataMember]
        [DisplayName("F baja")]
        public DateTime? F_baja { get; private set; }

        /// <summary>
        /// Observaciones.
        /// </summary>
        [DataMember]
        [DisplayName("Obser")]
        public string? Obser { get; private set; }
    }
}
