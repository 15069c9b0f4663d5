/*
 * Describes one EMP row with two required codes, Empgrupo_cod and Cod, plus optional descriptive
 * and audit columns and navigations to related entities. Three single references point to other
 * EMP instances, and three EMP collections sit beside them, so one EMP can refer to another and be
 * referred to by many. Every collection starts as an empty HashSet, so callers can add to it or
 * enumerate it without a null check.
 */
namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
public class EMP
{
    public EMP()
    {
    }
    /// <summary>
    /// Fills only the two required codes; navigations stay null or empty and the optional columns
    /// stay null.
    /// </summary>
    public EMP(string p_empgrupo_cod, string p_cod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Cod = p_cod;
    }
    

    /// <summary>
    /// EMP does not override Equals or GetHashCode, so these sets compare by reference and keep two
    /// instances that have the same codes as separate entries.
    /// </summary>
    public virtual ICollection<EMP> Inverse_EMP_EMP_ARTs_Navigation { get; set; } = new HashSet<EMP>();

    public virtual ICollection<EMP> Inverse_EMP_EMP_CLIs_Navigation { get; set; } = new HashSet<EMP>();

    public virtual ICollection<EMP> Inverse_EMP_EMP_PROVEs_Navigation { get; set; } = new HashSet<EMP>();

    public virtual ICollection<FACTURAS> FACTURASs {get; set; } = new HashSet<FACTURAS>();

    public virtual ICollection<GAART> GAARTs {get; set; } = new HashSet<GAART>();

    public virtual ICollection<GGCLIPR> GGCLIPRs {get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGCLIPR> Inverse_GGCLIPR_EMP_VTAs_Navigation {get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<RSOCIAL> RSOCIALs { get; set; } = new HashSet<RSOCIAL>();

    public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();

    public virtual ICollection<USRNOM> USRNOMs { get; set; } = new HashSet<USRNOM>();

    public virtual ICollection<GGCLIIMPU> GGCLIIMPUs { get; set; } = new HashSet<GGCLIIMPU>();

    public virtual ICollection<EMPPARAM> EMPPARAMs { get; set; } = new HashSet<EMPPARAM>();

    public virtual ICollection<GAALMNOM> GAALMNOMs { get; set; } = new HashSet<GAALMNOM>();

    public virtual ICollection<GPSECC> GPSECCs { get; set; } = new HashSet<GPSECC>();

    public virtual ICollection<GPOFTIP> GPOFTIPs { get; set; } = new HashSet<GPOFTIP>();

    public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();

    /// <summary>
    /// Initialized with null! only for the nullable checker; the parameterless constructor leaves
    /// this code null until it is assigned.
    /// </summary>
    public string Empgrupo_cod { get; set; } = null!;

    public string Cod { get; set; } = null!;

    public string? Nombre { get; set; }

    public string? Rsocial_cod { get; set; }

    public string? Empgrupo_opc { get; set; }

    public string? Emp_art { get; set; }

    public string? Emp_prove { get; set; }

    public string? Emp_cli { get; set; }

    public string? Logo { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Emp_proceso { get; set; }

    public string? Color_fondo { get; set; }

    public string? Emp_per { get; set; }

    public string? Certificado { get; set; }

    public virtual EMP? EMP_EMP_ART_Navigation { get; set; }

    public virtual EMP? EMP_EMP_CLI_Navigation { get; set; }

    /// <summary>
    /// Declared non-nullable through null!, yet it holds null until it is assigned or loaded.
    /// </summary>
    public virtual EMPGRUPO EMPGRUPO { get; set; } = null!;

    public virtual EMP? EMP_EMP_PROVE_Navigation { get; set; }

    public virtual RSOCIAL? RSOCIAL { get; set; }
    

}
