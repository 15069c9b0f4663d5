/*
 * Declares two lookups that return an alert text for a format and a code, filled from up to ten
 * optional string values and an optional int.
 */
namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Alert texts.
/// </summary>
public interface ICsalertrad_pkg
{
    string DAME_ALERTA(string p_formato, string p_cod, string? p_val1 = null, string? p_val2 = null, string? p_val3 = null, string? p_val4 = null, string? p_val5 = null, string? p_val6 = null, string? p_val7 = null, string? p_val8 = null, string? p_val9 = null, string? p_val10 = null, int? p_lisparam = null);

    /// <summary>
    /// Takes the same parameters as DAME_ALERTA, with a language code added last.
    /// </summary>
    string DAME_ALERTA_IDIOMA(string p_formato, string p_cod, string? p_val1 = null, string? p_val2 = null, string? p_val3 = null, string? p_val4 = null, string? p_val5 = null, string? p_val6 = null, string? p_val7 = null, string? p_val8 = null, string? p_val9 = null, string? p_val10 = null, int? p_lisparam = null, string? p_idiomas_cod = null);
}
