/*
 * Holds one GGCLIIMPU record with five required scalars, optional string and byte fields, and
 * references to EMP and GGCLIPR.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLIIMPU
{
    public GGCLIIMPU()
    {
    }

    /// <summary>
    /// Also sets Emp_cod, which is declared last among the scalars but is as required as the other
    /// four. N_decim_impupie stays null, and as a byte? it can hold only 0 to 255.
    /// </summary>
    public GGCLIIMPU(string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int p_ggclipr_cod, string p_cfivatimpu_cod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Emp_cod = p_emp_cod;
        Tip_vc = p_tip_vc;
        Ggclipr_cod = p_ggclipr_cod;
        Cfivatimpu_cod = p_cfivatimpu_cod;
    }

    public string Empgrupo_cod { get; set; }

    public string Tip_vc { get; set; }

    public int Ggclipr_cod { get; set; }

    public string Cfivatimpu_cod { get; set; }

    public string? Cfivalibro_cod { get; set; }

    public string? Cfivaclase_cod { get; set; }

    public string? Cfivatip_cod { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public byte? N_decim_impupie { get; set; }

    public string Emp_cod { get; set; }

    public virtual EMP EMP { get; set; }

    public virtual GGCLIPR GGCLIPR { get; set; }
}
