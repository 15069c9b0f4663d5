namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity identified by Cod alone, which the address, contact, condition and account entities use
/// as their Rsocial_cod. It has both a single RSOCDIR reference and an RSOCDIRs collection, plus
/// Inverse_RSOCDIR_RSOCIAL_ORIGENs_Navigation. These are three distinct relationships to the same
/// table. Likewise RSOCDOMICs and Inverse_RSOCDOMIC_RSOCIAL_PROPIs_Navigation are separate links.
/// Riesgo_cc and I_aval_prov are nullable decimals where null is distinct from 0. Rgo_ilimitado is
/// a plain string that this class does not relate to Riesgo_cc.
/// </summary>
public  class RSOCIAL
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  RSOCIAL()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  RSOCIAL(string p_cod)
    {
        // Only Cod is set. Every flag, amount and date column stays null until assigned.
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<EMP> EMPs { get; set; } = new HashSet<EMP>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<FACTURAS> FACTURASs { get; set; } = new HashSet<FACTURAS>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCCONDI> RSOCCONDIs { get; set; } = new HashSet<RSOCCONDI>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCCONTAC> RSOCCONTACs { get; set; } = new HashSet<RSOCCONTAC>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCDIR> RSOCDIRs { get; set; } = new HashSet<RSOCDIR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCDIR> Inverse_RSOCDIR_RSOCIAL_ORIGENs_Navigation { get; set; } = new HashSet<RSOCDIR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCVACNOM> RSOCVACNOMs { get; set; } = new HashSet<RSOCVACNOM>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCDOMIC> RSOCDOMICs { get; set; } = new HashSet<RSOCDOMIC>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCDOMIC> Inverse_RSOCDOMIC_RSOCIAL_PROPIs_Navigation { get; set; } = new HashSet<RSOCDOMIC>();

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "NOMBRE"
    /// </summary>
    public string Nombre { get; set; }

    /// <summary>
    /// Propiedad-columna "DIR"
    /// </summary>
    public string Dir { get; set; }

    /// <summary>
    /// Propiedad-columna "COD_POSTAL"
    /// </summary>
    public string Cod_postal { get; set; }

    /// <summary>
    /// Propiedad-columna "PAISES_COD"
    /// </summary>
    public string Paises_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "PROVI_COD"
    /// </summary>
    public string Provi_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "POBLAC_COD"
    /// </summary>
    public string Poblac_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "POBLAC_NOM"
    /// </summary>
    public string Poblac_nom { get; set; }

    /// <summary>
    /// Propiedad-columna "APARTADO"
    /// </summary>
    public string Apartado { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFONOS"
    /// </summary>
    public string Telefonos { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFAX"
    /// </summary>
    public string Telefax { get; set; }

    /// <summary>
    /// Propiedad-columna "WEB"
    /// </summary>
    public string Web { get; set; }

    /// <summary>
    /// Propiedad-columna "MONEDAS_COD"
    /// </summary>
    public string Monedas_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "EXPED_CC"
    /// </summary>
    public string Exped_cc { get; set; }

    /// <summary>
    /// Propiedad-columna "RIESGO_CC"
    /// </summary>
    public decimal? Riesgo_cc { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCIAL_OPC"
    /// </summary>
    public string Rsocial_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCDIR_COD"
    /// </summary>
    public string Rsocdir_cod { get; set; }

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
    /// Propiedad-columna "PERSONA_SN"
    /// </summary>
    public string Persona_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPRESA_SN"
    /// </summary>
    public string Empresa_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_MASTER"
    /// </summary>
    public string Empgrupo_master { get; set; }

    /// <summary>
    /// Propiedad-columna "EMP_MASTER"
    /// </summary>
    public string Emp_master { get; set; }

    /// <summary>
    /// Propiedad-columna "RGO_ILIMITADO"
    /// </summary>
    public string Rgo_ilimitado { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_RESP"
    /// </summary>
    public string Usrnom_resp { get; set; }

    /// <summary>
    /// Propiedad-columna "IDIOMAS_COD"
    /// </summary>
    public string Idiomas_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "NOMBRE_REGISTRO"
    /// </summary>
    public string Nombre_registro { get; set; }

    /// <summary>
    /// Propiedad-columna "COMPETENCIA_SN"
    /// </summary>
    public string Competencia_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "HIST_SN"
    /// </summary>
    public string Hist_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "F_VIGENCIA_RGO"
    /// </summary>
    public DateTime? F_vigencia_rgo { get; set; }

    /// <summary>
    /// Propiedad-columna "I_AVAL_PROV"
    /// </summary>
    public decimal? I_aval_prov { get; set; }

    /// <summary>
    /// Propiedad-columna "F_AVAL_PROV"
    /// </summary>
    public DateTime? F_aval_prov { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual EMP EMP { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCDIR RSOCDIR { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual USRNOM USRNOM { get; set; }

}
