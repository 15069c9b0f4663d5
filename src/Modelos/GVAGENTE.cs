namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity whose Cod is a non-nullable int. An instance built with the parameterless constructor
/// therefore has Cod 0, not null. It references itself through Agente_jefe: the
/// GVAGENTE_AGENTE_JEFE_Navigation property points to another GVAGENTE, and
/// Inverse_GVAGENTE_AGENTE_JEFEs_Navigation collects the rows that point back here. GGCLIPR appears
/// both as a single reference and in two separate collections, so each collection belongs to a
/// different relationship and they must not be merged.
/// </summary>
public  class GVAGENTE
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GVAGENTE()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GVAGENTE(string p_empgrupo_cod
				,int p_cod)
    {
        // The group code is a string and the code is an int. The int cannot be null, so a missing
        // code has to be handled by the caller before this call.
        Empgrupo_cod = p_empgrupo_cod;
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
    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_GVAGENTE_CODs_Navigation { get; set; } = new HashSet<GGCLIPR>();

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
    public virtual ICollection<GVAGENTE> Inverse_GVAGENTE_AGENTE_JEFEs_Navigation { get; set; } = new HashSet<GVAGENTE>();

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_COD"
    /// </summary>
    public string Empgrupo_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public int Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "NOMBRE"
    /// </summary>
    public string Nombre { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_OPC"
    /// </summary>
    public string Empgrupo_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "TIP_VC_OPC"
    /// </summary>
    public string Tip_vc_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "GGCLIPR_PROV"
    /// </summary>
    public int? Ggclipr_prov { get; set; }

    /// <summary>
    /// Propiedad-columna "F_ALTA"
    /// </summary>
    public DateTime? F_alta { get; set; }

    /// <summary>
    /// Propiedad-columna "F_BAJA"
    /// </summary>
    public DateTime? F_baja { get; set; }

    /// <summary>
    /// Propiedad-columna "LIQCON_FC"
    /// </summary>
    public string Liqcon_fc { get; set; }

    /// <summary>
    /// Propiedad-columna "AGENTE_JEFE"
    /// </summary>
    public int? Agente_jefe { get; set; }

    /// <summary>
    /// Propiedad-columna "PJ_REPJEFE"
    /// </summary>
    public decimal? Pj_repjefe { get; set; }

    /// <summary>
    /// Propiedad-columna "COMENTARIOS"
    /// </summary>
    public string Comentarios { get; set; }

    /// <summary>
    /// Propiedad-columna "TIP_VCAP"
    /// </summary>
    public string Tip_vcap { get; set; }

    /// <summary>
    /// Propiedad-columna "GGESTADO_COD"
    /// </summary>
    public string Ggestado_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_COD"
    /// </summary>
    public string Usrnom_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GGCLATIP_COD"
    /// </summary>
    public string Ggclatip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GGCLASIF_COD"
    /// </summary>
    public string Ggclasif_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "I_LIQFIJA"
    /// </summary>
    public decimal? I_liqfija { get; set; }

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
    /// Relación Foreign Key
    /// </summary>
    public virtual EMPGRUPO EMPGRUPO { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GGCLASIF GGCLASIF { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GGCLIPR GGCLIPR { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GVAGENTE GVAGENTE_AGENTE_JEFE_Navigation { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual USRNOM USRNOM { get; set; }

}
