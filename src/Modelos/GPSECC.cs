namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity with the same group, company and code argument order as GPOPER. Its only single reference
/// is EMP. The four collections start empty and fill only when Entity Framework loads or fixes up
/// related rows.
/// </summary>
public  class GPSECC
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GPSECC()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GPSECC(string p_empgrupo_cod
				,string p_emp_cod
				,string p_cod)
    {
        // Only the three code columns are assigned. Descrip and the audit columns are left null.
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPMAQGRUPO> GPMAQGRUPOs { get; set; } = new HashSet<GPMAQGRUPO>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOPER> GPOPERs { get; set; } = new HashSet<GPOPER>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPHOFDIA> GPHOFDIAs { get; set; } = new HashSet<GPHOFDIA>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPFASES> GPFASESs { get; set; } = new HashSet<GPFASES>();

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_COD"
    /// </summary>
    public string Empgrupo_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "EMP_COD"
    /// </summary>
    public string Emp_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "COD"
    /// </summary>
    public string Cod { get; set; }

    /// <summary>
    /// Propiedad-columna "DESCRIP"
    /// </summary>
    public string Descrip { get; set; }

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
    public virtual EMP EMP { get; set; }

}
