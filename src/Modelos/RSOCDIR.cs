namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity scoped by Rsocial_cod plus Cod. It references RSOCIAL twice: RSOCIAL and
/// RSOCIAL_RSOCIAL_ORIGEN_Navigation, the latter alongside the Rsocial_origen column. Those are two
/// independent links that may name different partners. Several tables point at this one through
/// more than one relationship. GGCLIPR, for example, has GGCLIPRs plus the ENV, FAC and PAG inverse
/// collections, and GGALBCAB, GGPEDCAB, GGOFECAB and GGEMP have similar pairs or triples. Adding an
/// entity to the wrong collection sets the wrong link. Coordinates exist twice: Latitud_c and
/// Longitud_c as strings, Latitud and Longitud as nullable decimals. Nothing here keeps the two
/// forms in agreement.
/// </summary>
public  class RSOCDIR
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  RSOCDIR()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  RSOCDIR(string p_rsocial_cod
				,string p_cod)
    {
        // Only the partner code and the address code are set. F_baja stays null, as do the
        // coordinates and every other column.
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
    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_RSOCDIR_ENVs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_RSOCDIR_FACs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_RSOCDIR_PAGs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGALBCAB> Inverse_GGALBCAB_RSOCDIRENV_CODs_Navigation { get; set; } = new HashSet<GGALBCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGALBCAB> Inverse_GGALBCAB_RSOCDIR_TRANSs_Navigation { get; set; } = new HashSet<GGALBCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGPEDCAB> Inverse_GGPEDCAB_RSOCDIR_FACs_Navigation { get; set; } = new HashSet<GGPEDCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGPEDCAB> Inverse_GGPEDCAB_RSOCDIR_TRANSs_Navigation { get; set; } = new HashSet<GGPEDCAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGOFECAB> Inverse_GGOFECAB_RSOCDIR_DIRFACs_Navigation { get; set; } = new HashSet<GGOFECAB>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCCONTAC> RSOCCONTACs { get; set; } = new HashSet<RSOCCONTAC>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<RSOCIAL> RSOCIALs { get; set; } = new HashSet<RSOCIAL>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGEMP> Inverse_GGEMP_RSOCDIR_FACs_Navigation { get; set; } = new HashSet<GGEMP>();

    /// <summary>
    /// Propiedad-columna "RSOCIAL_COD"
    /// </summary>
    public string Rsocial_cod { get; set; }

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
    /// Propiedad-columna "EDI"
    /// </summary>
    public string Edi { get; set; }

    /// <summary>
    /// Propiedad-columna "TIP_VC"
    /// </summary>
    public string Tip_vc { get; set; }

    /// <summary>
    /// Propiedad-columna "GGCLATIP_COD"
    /// </summary>
    public string Ggclatip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GGCLASIF_COD"
    /// </summary>
    public string Ggclasif_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_ALBTIP"
    /// </summary>
    public string Empgrupo_albtip { get; set; }

    /// <summary>
    /// Propiedad-columna "TIP_VC_ALBTIP"
    /// </summary>
    public string Tip_vc_albtip { get; set; }

    /// <summary>
    /// Propiedad-columna "GGALBTIP_COD"
    /// </summary>
    public string Ggalbtip_cod { get; set; }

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
    /// Propiedad-columna "E_MAIL"
    /// </summary>
    public string E_mail { get; set; }

    /// <summary>
    /// Propiedad-columna "GGMENVIO_COD"
    /// </summary>
    public string Ggmenvio_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "RSOCIAL_ORIGEN"
    /// </summary>
    public string Rsocial_origen { get; set; }

    /// <summary>
    /// Propiedad-columna "TELEFDIG"
    /// </summary>
    public string Telefdig { get; set; }

    /// <summary>
    /// Propiedad-columna "LATITUD_C"
    /// </summary>
    public string Latitud_c { get; set; }

    /// <summary>
    /// Propiedad-columna "LONGITUD_C"
    /// </summary>
    public string Longitud_c { get; set; }

    /// <summary>
    /// Propiedad-columna "LATITUD"
    /// </summary>
    public decimal? Latitud { get; set; }

    /// <summary>
    /// Propiedad-columna "LONGITUD"
    /// </summary>
    public decimal? Longitud { get; set; }

    /// <summary>
    /// Propiedad-columna "F_BAJA"
    /// </summary>
    public DateTime? F_baja { get; set; }

    /// <summary>
    /// Propiedad-columna "SF_RSOCDIR"
    /// </summary>
    public string Sf_rsocdir { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GGCLASIF GGCLASIF { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GGMENVIO GGMENVIO { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual RSOCIAL RSOCIAL_RSOCIAL_ORIGEN_Navigation { get; set; }

}
