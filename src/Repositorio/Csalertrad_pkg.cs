/*
 * Builds an alert string from a format, a code and optional values. DAME_ALERTA forwards every
 * argument to DAME_ALERTA_IDIOMA with no language code, so both paths give the same text shape.
 * The class is registered as the ICsalertrad_pkg repository and receives its data provider,
 * Emp_pkg and the current user through its constructor.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(ICsalertrad_pkg))]
    public class Csalertrad_pkg : ICsalertrad_pkg
    {
        private readonly DbSetProvider<CSALERTRAD> csalertrad;
        private readonly IEmp_pkg emp_pkg;
        private readonly IUser user; 
        public Csalertrad_pkg(DbSetProvider<CSALERTRAD> p_csalertrad, IEmp_pkg p_emp_pkg, IUser p_user)
        {
            csalertrad = p_csalertrad;
            emp_pkg = p_emp_pkg;
            user = p_user;
        }

        public string DAME_ALERTA(string p_formato, string p_cod,
            string? p_val1 = null, string? p_val2 = null, string? p_val3 = null, string? p_val4 = null, string? p_val5 = null,
            string? p_val6 = null, string? p_val7 = null, string? p_val8 = null, string? p_val9 = null, string? p_val10 = null,
            int? p_lisparam = null)
        {
            // Passing null as the language code makes the result read idiomas_cod: null.
            return DAME_ALERTA_IDIOMA(p_formato, p_cod, p_val1, p_val2, p_val3, p_val4, p_val5,
            p_val6, p_val7, p_val8, p_val9, p_val10,
            p_lisparam, null);
        }

        public string DAME_ALERTA_IDIOMA(string p_formato, string p_cod,
            string? p_val1 = null, string? p_val2 = null, string? p_val3 = null, string? p_val4 = null, string? p_val5 = null,
            string? p_val6 = null, string? p_val7 = null, string? p_val8 = null, string? p_val9 = null, string? p_val10 = null,
            int? p_lisparam = null,
            string? p_idiomas_cod = null)

        {
            // Only p_formato, p_cod, p_val1 and p_idiomas_cod appear in the text, and a null shows
            // as the word null. For example, ("F","C") gives alerta (formato: F, cod: C, val1:
            // null, idiomas_cod: null.
            return @$"alerta (formato: {p_formato}, cod: {p_cod}, val1: {p_val1 ?? "null"}, idiomas_cod: {p_idiomas_cod ?? "null"}";
        }    }
}
