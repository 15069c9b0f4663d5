namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
using System;
using System.Collections.Generic;

/// <summary>
/// Entity holding one row per the three codes set by the parameterized constructor. It links to
/// GPOFTIP both ways: through its own GPOFTIP reference and through the GPOFTIPs collection. It
/// also carries a Password column as a plain string. Collections start empty, never null, and
/// compare members by reference.
/// </summary>
public  class GPOPER
{

    /// <summary>
    /// Constructor
    /// </summary>
    public  GPOPER()
    {
    }

    /// <summary>
    /// Constructor por parametros
    /// </summary>
    public  GPOPER(string p_empgrupo_cod
				,string p_emp_cod
				,string p_cod)
    {
        // The group code comes first and the company code second, which is the reverse of the
        // GPOFTIP constructor. The nullable DateTime columns, including F_baja, stay null unless
        // set after construction.
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Cod = p_cod;
    }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOF> GPOFs { get; set; } = new HashSet<GPOF>();

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual ICollection<GPOFTIP> GPOFTIPs { get; set; } = new HashSet<GPOFTIP>();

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
    /// Propiedad-columna "NOMBRE"
    /// </summary>
    public string Nombre { get; set; }

    /// <summary>
    /// Propiedad-columna "N_TARJETA"
    /// </summary>
    public string N_tarjeta { get; set; }

    /// <summary>
    /// Propiedad-columna "EMPGRUPO_OPC"
    /// </summary>
    public string Empgrupo_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "EMP_OPC"
    /// </summary>
    public string Emp_opc { get; set; }

    /// <summary>
    /// Propiedad-columna "GPSECC_COD"
    /// </summary>
    public string Gpsecc_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GPCATEG_COD"
    /// </summary>
    public string Gpcateg_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GPCALENTIP_COD"
    /// </summary>
    public string Gpcalentip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GPMAQGRUPO_COD"
    /// </summary>
    public string Gpmaqgrupo_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GPMAQ_COD"
    /// </summary>
    public string Gpmaq_cod { get; set; }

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
    /// Propiedad-columna "F_BAJA"
    /// </summary>
    public DateTime? F_baja { get; set; }

    /// <summary>
    /// Propiedad-columna "USRNOM_COD"
    /// </summary>
    public string Usrnom_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "PASSWORD"
    /// </summary>
    public string Password { get; set; }

    /// <summary>
    /// Propiedad-columna "E_MAIL"
    /// </summary>
    public string E_mail { get; set; }

    /// <summary>
    /// Propiedad-columna "GPTRABTIP_COD"
    /// </summary>
    public string Gptrabtip_cod { get; set; }

    /// <summary>
    /// Propiedad-columna "GPOFTIP_COD"
    /// </summary>
    public string Gpoftip_cod { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual EMP EMP { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GPMAQ GPMAQ { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GPOFTIP GPOFTIP { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GPSECC GPSECC { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual GPTRABTIP GPTRABTIP { get; set; }

    /// <summary>
    /// Relación Foreign Key
    /// </summary>
    public virtual USRNOM USRNOM { get; set; }

}
