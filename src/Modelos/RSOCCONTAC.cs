namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity whose constructor takes partner code, contact type and Nombre together. Nombre is one of
/// the values every construction supplies, so changing a contact's name touches a value fixed at
/// creation. It references RSOCIAL, RSOCDIR and USRNOM.
/// </summary>
public  class RSOCCONTAC
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  RSOCCONTAC()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  RSOCCONTAC(string p_rsocial_cod
				,string p_contactip_cod
				,string p_nombre)
    {
        // Argument order is partner code, contact type code, then name. A null name is not
        // rejected here.
        Rsocial_cod = p_rsocial_cod;
        Contactip_cod = p_contactip_cod;
        Nombre = p_nombre;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLICONTDEF> GGCLICONTDEFs { get; set; } = new HashSet<GGCLICONTDEF>();

    /// <summary>
    /// Propiedad-columna "RSOCIAL_COD"
    /// </summary>
    public string Rsocial_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "CONTACTIP_COD"
    /// </summary>
    public string Contactip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "NOMBRE"
    /// </summary>
    public string Nombre { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCIAL_OPC"
    /// </summary>
    public string Rsocial_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCDIR_COD"
    /// </summary>
    public string Rsocdir_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFONOS"
    /// </summary>
    public string Telefonos { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFAX"
    /// </summary>
    public string Telefax { get; set; }

    /// <summary>
    /// Propiedad-columna "E_MAIL"
    /// </summary>
    public string E_mail { get; set; }

    /// <summary>
    /// Propiedad-columna "COMENTARIO"
    /// </summary>
    public string Comentario { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_CRE"
    /// </summary>
    public string Usrnom_cre { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_MOD"
    /// </summary>
    public string Usrnom_mod { get; set; }

    /// <summary>
    /// Propiedad-columna "F_CRE"
    /// </summary>
    public DateTime? F_cre { get; set; }

    /// <summary>
    /// Propiedad-columna "F_MOD"
    /// </summary>
    public DateTime? F_mod { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFMOVIL"
    /// </summary>
    public string Telefmovil { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_COD"
    /// </summary>
    public string Usrnom_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFDIG"
    /// </summary>
    public string Telefdig { get; set; }

    /// <summary>
    /// Propiedad-columna "HIST_SN"
    /// </summary>
    public string Hist_sn { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCDIR RSOCDIR { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual USRNOM USRNOM { get; set; }

}
