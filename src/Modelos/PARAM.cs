namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity identified by the Param string. Valor, Valor_por_defecto, Lista_permitida and the *_sn
/// flags are all plain strings, so this class applies no default, list or flag validation. Any such
/// rules have to be kept by whoever reads or writes it. The EMPPARAMs and CSALERTRADs collections
/// start empty.
/// </summary>
public  class PARAM
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  PARAM()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  PARAM(string p_param)
    {
        // Only Param is set. Valor and Valor_por_defecto both stay null, and nothing here copies
        // one into the other.
        Param = p_param;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<EMPPARAM> EMPPARAMs { get; set; } = new HashSet<EMPPARAM>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<CSALERTRAD> CSALERTRADs { get; set; } = new HashSet<CSALERTRAD>();

    /// <summary>
    /// Propiedad-columna "PARAM"
    /// </summary>
    public string Param { get; set; }

    /// <summary>
    /// Propiedad-columna "DESCRIP"
    /// </summary>
    public string Descrip { get; set; }

    /// <summary>
    /// Propiedad-columna "VALOR"
    /// </summary>
    public string Valor { get; set; }

    /// <summary>
    /// Propiedad-columna "POR_EMPRESA_SN"
    /// </summary>
    public string Por_empresa_sn { get; set; }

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
    /// Propiedad-columna "POR_USUARIO_SN"
    /// </summary>
    public string Por_usuario_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "VALOR_POR_DEFECTO"
    /// </summary>
    public string Valor_por_defecto { get; set; }

    /// <summary>
    /// Propiedad-columna "LISTA_PERMITIDA"
    /// </summary>
    public string Lista_permitida { get; set; }

    /// <summary>
    /// Propiedad-columna "TABLA_LOV"
    /// </summary>
    public string Tabla_lov { get; set; }

    /// <summary>
    /// Propiedad-columna "VARIANTE_LOV"
    /// </summary>
    public string Variante_lov { get; set; }

    /// <summary>
    /// Propiedad-columna "TIP_VCAP"
    /// </summary>
    public string Tip_vcap { get; set; }

    /// <summary>
    /// Propiedad-columna "APLIC_DALRAZO"
    /// </summary>
    public string Aplic_dalrazo { get; set; }

    /// <summary>
    /// Propiedad-columna "APLIC_VINCI"
    /// </summary>
    public string Aplic_vinci { get; set; }

    /// <summary>
    /// Propiedad-columna "TIPO_AJUSTE"
    /// </summary>
    public string Tipo_ajuste { get; set; }

    /// <summary>
    /// Propiedad-columna "APLIC_TOUCH"
    /// </summary>
    public string Aplic_touch { get; set; }

    /// <summary>
    /// Propiedad-columna "AGRUPACION"
    /// </summary>
    public string Agrupacion { get; set; }

    /// <summary>
    /// Propiedad-columna "EVOLUCIONA_SN"
    /// </summary>
    public string Evoluciona_sn { get; set; }

}
