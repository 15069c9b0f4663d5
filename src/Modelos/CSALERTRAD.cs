/*
 * Carries one row with three required strings, Formato, Cod and Idiomas_cod, plus optional Traduc,
 * Boton1 to Boton5, Texto_alter_1 to Texto_alter_5, creation and modification stamps and a PARAM
 * navigation.
 */
namespace Dalrazo.Api.Integraciones.Procesos.Modelos;
public class CSALERTRAD
{
    public CSALERTRAD()
    {
    }
    /// <summary>
    /// Sets only the three required strings; every other property keeps its default, so N_boton_def
    /// starts at 0.
    /// </summary>
    public CSALERTRAD(string p_formato, string p_cod, string p_idiomas_cod)
    {
        Formato = p_formato;
        Cod = p_cod;
        Idiomas_cod = p_idiomas_cod;
    }

    /// <summary>
    /// The null! initializer only quiets the nullable checker; after the parameterless constructor
    /// these three properties stay null until they are set.
    /// </summary>
    public string Formato { get; set; } = null!;

    public string Cod { get; set; } = null!;

    public string Idiomas_cod { get; set; } = null!;

    public string? Traduc { get; set; }

    public string? Boton1 { get; set; }

    public string? Boton2 { get; set; }

    public string? Boton3 { get; set; }

    public string? Boton4 { get; set; }

    public string? Boton5 { get; set; }

    public byte N_boton_def { get; set; }

    public string? Tipo { get; set; }

    public string? Titulo { get; set; }

    public string? Param { get; set; }

    public string? Texto_alter_1 { get; set; }

    public string? Texto_alter_2 { get; set; }

    public string? Texto_alter_3 { get; set; }

    public string? Texto_alter_4 { get; set; }

    public string? Texto_alter_5 { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public virtual PARAM? PARAM { get; set; }
}
