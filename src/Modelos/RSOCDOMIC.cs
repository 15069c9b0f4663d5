namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity scoped by Rsocial_cod plus Cod. It references RSOCIAL twice, through RSOCIAL and through
/// RSOCIAL_RSOCIAL_PROPI_Navigation, the latter alongside Rsocial_propi, so the owning partner and
/// the partner in that second column can differ. The split account fields (Bancoenti_cod,
/// Bancosuc_cod, Digcontr, Ctacte), Iban, Bic and Cta_completa are independent strings. Nothing in
/// this class derives one from another or checks that they match.
/// </summary>
public  class RSOCDOMIC
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  RSOCDOMIC()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  RSOCDOMIC(string p_rsocial_cod
				,string p_cod)
    {
        // Only the two code columns are set. All account fields and F_baja stay null.
        Rsocial_cod = p_rsocial_cod;
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    /// <summary>
    /// Propiedad-columna "RSOCIAL_COD"
    /// </summary>
    public string Rsocial_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "BANCOENTI_COD"
    /// </summary>
    public string Bancoenti_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "BANCOSUC_COD"
    /// </summary>
    public string Bancosuc_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DIGCONTR"
    /// </summary>
    public string Digcontr { get; set; }

    /// <summary>
    /// Propiedad-columna "CTACTE"
    /// </summary>
    public string Ctacte { get; set; }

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
    /// Propiedad-columna "IBAN"
    /// </summary>
    public string Iban { get; set; }

    /// <summary>
    /// Propiedad-columna "BIC"
    /// </summary>
    public string Bic { get; set; }

    /// <summary>
    /// Propiedad-columna "F_BAJA"
    /// </summary>
    public DateTime? F_baja { get; set; }

    /// <summary>
    /// Propiedad-columna "BANCOS_COD"
    /// </summary>
    public string Bancos_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCIAL_PROPI"
    /// </summary>
    public string Rsocial_propi { get; set; }

    /// <summary>
    /// Propiedad-columna "PAISES_COD"
    /// </summary>
    public string Paises_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "CTA_COMPLETA"
    /// </summary>
    public string Cta_completa { get; set; }

    /// <summary>
    /// Propiedad-columna "NOMBRE_CTA_COMPLETA"
    /// </summary>
    public string Nombre_cta_completa { get; set; }

    /// <summary>
    /// Propiedad-columna "DIR_CTA_COMPLETA"
    /// </summary>
    public string Dir_cta_completa { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL_RSOCIAL_PROPI_Navigation { get; set; }

}
