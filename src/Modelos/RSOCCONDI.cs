namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity scoped by Rsocial_cod plus Cod. Diapag1 to Diapag4 are nullable bytes, so each holds 0 to
/// 255 or null. A value above 255 cannot be stored in the property. Diapag4 is declared after the
/// audit columns rather than next to the other three, so declaration order does not follow the
/// numbering. Fin_mes_sn is a free string.
/// </summary>
public  class RSOCCONDI
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  RSOCCONDI()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  RSOCCONDI(string p_rsocial_cod
				,string p_cod)
    {
        // The partner code goes first and the condition code second. Fpago_cod and the Diapag
        // values stay null until assigned.
        Rsocial_cod = p_rsocial_cod;
        Cod = p_cod;
    }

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
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();

    /// <summary>
    /// Propiedad-columna "RSOCIAL_COD"
    /// </summary>
    public string Rsocial_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DESCRIP"
    /// </summary>
    public string Descrip { get; set; }

    /// <summary>
    /// Propiedad-columna "FPAGO_COD"
    /// </summary>
    public string Fpago_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DIAPAG1"
    /// </summary>
    public byte? Diapag1 { get; set; }

    /// <summary>
    /// Propiedad-columna "DIAPAG2"
    /// </summary>
    public byte? Diapag2 { get; set; }

    /// <summary>
    /// Propiedad-columna "DIAPAG3"
    /// </summary>
    public byte? Diapag3 { get; set; }

    /// <summary>
    /// Propiedad-columna "FIN_MES_SN"
    /// </summary>
    public string Fin_mes_sn { get; set; }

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
    /// Propiedad-columna "DIAPAG4"
    /// </summary>
    public byte? Diapag4 { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual FPAGO FPAGO { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL { get; set; }

}
