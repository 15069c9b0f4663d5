/*
 * Holds one GGCLICONTDEF record with seven required scalars, five optional ones, and references to
 * GGCLIPR and RSOCCONTAC.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class GGCLICONTDEF
{
    public GGCLICONTDEF()
    {
    }

    /// <summary>
    /// Assigns every non-nullable scalar, so an instance built this way has no null required field
    /// unless a null argument is passed. Ggclipr_cod is an int, like GGCLIPR.Cod.
    /// </summary>
    public GGCLICONTDEF(string p_empgrupo_cod, string p_tip_vc, int p_ggclipr_cod, string p_tip_dir, string p_rsocial_cod, string p_contactip_cod, string p_nombre)
    {
        Empgrupo_cod = p_empgrupo_cod;
        Tip_vc = p_tip_vc;
        Ggclipr_cod = p_ggclipr_cod;
        Tip_dir = p_tip_dir;
        Rsocial_cod = p_rsocial_cod;
        Contactip_cod = p_contactip_cod;
        Nombre = p_nombre;
    }

    public string Empgrupo_cod { get; set; }

    public string Tip_vc { get; set; }

    public int Ggclipr_cod { get; set; }

    public string Tip_dir { get; set; }

    public string Rsocial_cod { get; set; }

    public string Contactip_cod { get; set; }

    public string Nombre { get; set; }

    public string? Usrnom_cre { get; set; }

    public DateTime? F_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Sf_ggclicontdef { get; set; }

    public virtual GGCLIPR GGCLIPR { get; set; }

    public virtual RSOCCONTAC RSOCCONTAC { get; set; }
}
