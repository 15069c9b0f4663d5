namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity mapped to a table whose columns appear in the property names. The parameterless
/// constructor is there for Entity Framework materialization. Every navigation collection starts as
/// an empty HashSet, so a new instance never has null collections unless one is assigned null. The
/// class does not override Equals, so those sets compare entities by reference: two separate
/// instances with the same codes both stay in a set.
/// </summary>
public  class GPOFTIP
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GPOFTIP()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GPOFTIP(string p_emp_cod
				,string p_empgrupo_cod
				,string p_cod)
    {
        // The argument order here is company code first, then group code. GPOPER, GPSECC and
        // GVAGENTE take the group code first, so a call copied from one of them to this one
        // silently swaps the two values. Only these three columns are set; every other property
        // stays null until assigned.
        Emp_cod = p_emp_cod;
        Empgrupo_cod = p_empgrupo_cod;
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOF> GPOFs { get; set; } = new HashSet<GPOF>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();

    /// <summary>
    /// Propiedad-columna "EMP_COD"
    /// </summary>
    public string Emp_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_COD"
    /// </summary>
    public string Empgrupo_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DESCRIP"
    /// </summary>
    public string Descrip { get; set; }

    /// <summary>
    /// Propiedad-columna "N_PROXOF"
    /// </summary>
    public int? N_proxof { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_OPC"
    /// </summary>
    public string Empgrupo_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "EMP_OPC"
    /// </summary>
    public string Emp_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "CFCCTIP_COD"
    /// </summary>
    public string Cfcctip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "CFCCOSTO_COD"
    /// </summary>
    public string Cfccosto_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "RUTA"
    /// </summary>
    public byte? Ruta { get; set; }

    /// <summary>
    /// Propiedad-columna "OPCION"
    /// </summary>
    public byte? Opcion { get; set; }

    /// <summary>
    /// Propiedad-columna "GAALMNOM_COD"
    /// </summary>
    public string Gaalmnom_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GAALMNOM_2CAL"
    /// </summary>
    public string Gaalmnom_2cal { get; set; }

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
    /// Propiedad-columna "GPOPER_COD"
    /// </summary>
    public string Gpoper_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GGESTADO_TIP_VCAP"
    /// </summary>
    public string Ggestado_tip_vcap { get; set; }

    /// <summary>
    /// Propiedad-columna "GGESTADO_COD"
    /// </summary>
    public string Ggestado_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DISPON_SN"
    /// </summary>
    public string Dispon_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "GAMOVTIP_COD"
    /// </summary>
    public string Gamovtip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "PLANIF_SN"
    /// </summary>
    public string Planif_sn { get; set; }

    /// <summary>
    /// Propiedad-columna "GAMOVTIP_SFAB"
    /// </summary>
    public string Gamovtip_sfab { get; set; }

    /// <summary>
    /// Propiedad-columna "GPOFCIER_PRECIER_TIP"
    /// </summary>
    public string Gpofcier_precier_tip { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual EMP EMP { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GAALMNOM GAALMNOM { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GAALMNOM GAALMNOM_GAALMNOM_2CAL_Navigation { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GPOPER GPOPER { get; set; }

}
