/*
 * Entity class for USRNOM rows. Its scalar columns include Cod, Password, Idiomas_cod, Emp_cod and
 * four nullable dates, and it references one EMP. It also has collections of related FACTURAS,
 * GAART, GGCLIPR, GGALBCAB, GGOFECAB, GVAGENTE, RSOCCONTAC, RSOCIAL, EMPPARAM and GPOPER entities,
 * each starting as an empty HashSet.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class USRNOM
{
    public USRNOM()
    {
    }

    /// <summary>
    /// Sets only Cod, leaving every other property at its default.
    /// </summary>
    public USRNOM(string p_cod)
    {
        Cod = p_cod;
    }

    public string Cod { get; set; }

    public string Password { get; set; }

    public string Admin_sn { get; set; }

    public string Nombre { get; set; }

    public string Idiomas_cod { get; set; }

    public string Cier_adm { get; set; }

    public string Empgrupo_cod { get; set; }

    public string Emp_cod { get; set; }

    public string Recurso_sn { get; set; }

    public string Usrnom_cre { get; set; }

    public string Usrnom_mod { get; set; }

    /// <summary>
    /// F_cre, F_mod, F_baja and F_ult_acceso_noticias are all nullable, so a row may lack any of
    /// them.
    /// </summary>
    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public DateTime? F_baja { get; set; }

    public DateTime? F_ult_acceso_noticias { get; set; }

    public string Tipo_ur { get; set; }

    public string E_mail { get; set; }

    public string Usrnom_mail { get; set; }

    public string Password_mail { get; set; }

    public string Telefono { get; set; }

    public string Tipo_usr_dalrazo { get; set; }

    public string Firma_path { get; set; }

    public string Pie_mail { get; set; }

    public virtual EMP EMP { get; set; }

    /// <summary>
    /// FACTURAS and GGCLIPR each appear in three collections here, and GAART, GGALBCAB and GGOFECAB
    /// in two each. When several navigations share an element type, EF Core cannot pair them by
    /// convention, so each one must be tied to its own foreign key in configuration.
    /// </summary>
    public virtual ICollection<FACTURAS> FACTURASs { get; set; } = new HashSet<FACTURAS>();

    public virtual ICollection<FACTURAS> Inverse_FACTURAS_USRNOM_CREs_Navigation { get; set; } = new HashSet<FACTURAS>();

    public virtual ICollection<FACTURAS> Inverse_FACTURAS_USRNOM_MODs_Navigation { get; set; } = new HashSet<FACTURAS>();

    public virtual ICollection<GAART> GAARTs { get; set; } = new HashSet<GAART>();

    public virtual ICollection<GAART> Inverse_GAART_USRNOM_MODs_Navigation { get; set; } = new HashSet<GAART>();

    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_USRNOM_MODs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_USRNOM_MOD_RGOs_Navigation { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGALBCAB> Inverse_GGALBCAB_USRNOM_MODs_Navigation { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GGOFECAB> Inverse_GGOFECAB_USRNOM_MODs_Navigation { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GVAGENTE> GVAGENTEs { get; set; } = new HashSet<GVAGENTE>();

    public virtual ICollection<RSOCCONTAC> RSOCCONTACs { get; set; } = new HashSet<RSOCCONTAC>();

    public virtual ICollection<RSOCIAL> RSOCIALs { get; set; } = new HashSet<RSOCIAL>();

    public virtual ICollection<EMPPARAM> EMPPARAMs { get; set; } = new HashSet<EMPPARAM>();

    public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();
}
