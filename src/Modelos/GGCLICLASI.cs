/*
 * Holds one GGCLICLASI record that links to GGCLASIF, GGCLATIP, GGCLIPR and, optionally, GAUNITIP;
 * no member has logic.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLICLASI
{
    public GGCLICLASI()
    {
    }

    /// <summary>
    /// Sets the four non-nullable scalars. Cod is an int here, the same type as GGCLIPR.Cod, while
    /// GGCLASIF.Cod and GGCLATIP.Cod are strings.
    /// </summary>
    public GGCLICLASI(string p_empgrupo_cod, string p_tip_vc, int p_cod, string p_ggclatip_cod)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Tip_vc = p_tip_vc;
        Cod = p_cod;
        Ggclatip_cod = p_ggclatip_cod;
    }

    public string Empgrupo_cod { get; set; }

    public string Tip_vc { get; set; }

    public int Cod { get; set; }

    public string Ggclatip_cod { get; set; }

    public string? Tip_vc_opc { get; set; }

    public string? Ggclatip_opc { get; set; }

    public string? Ggclasif_cod { get; set; }

    public string? Valor { get; set; }

    public string? Gaunitip_cod { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    /// <summary>
    /// These three references are declared non-nullable, yet no constructor sets them, so they are
    /// null until assigned.
    /// </summary>
    public virtual GGCLASIF GGCLASIF { get; set; }

    public virtual GGCLATIP GGCLATIP { get; set; }

    public virtual GGCLIPR GGCLIPR { get; set; }

    public virtual GAUNITIP? GAUNITIP { get; set; }
}
