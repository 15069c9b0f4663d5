/*
 * Holds one GGAUTDOC record as mutable properties with no logic. There is only a parameterless
 * constructor, so the six non-nullable strings from Empgrupo_cod to Plantilla, and the EMP
 * reference, stay null until assigned.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGAUTDOC
{
    public GGAUTDOC()
    {
    }

    public string Empgrupo_cod { get; set; }

    public string Emp_cod { get; set; }

    public string Modulo { get; set; }

    public string Doctip { get; set; }

    public string Opcion { get; set; }

    public string Plantilla { get; set; }

    public string? Tefect_lis { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Tip_vc { get; set; }

    public string? Hist_sn { get; set; }

    public virtual EMP EMP { get; set; }
}
