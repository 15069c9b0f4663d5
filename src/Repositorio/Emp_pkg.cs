/*
 * Looks up the Rsocial_cod of EMP rows through the injected DbSetProvider. It also exposes
 * settable current group and company codes that start with fixed defaults.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(IEmp_pkg))]
    public class Emp_pkg : IEmp_pkg
    {

        private readonly DbSetProvider<EMP> emp;
        public string EMPGRUPO_ACTUAL { get; set; } = "CTI";
        public string EMP_ACTUAL { get; set; } = "DEMO"; 
        public Emp_pkg(DbSetProvider<EMP> p_emp)
        {
            emp = p_emp;
        }
        public string DAME_RSOCIAL_EMPRESA(string p_empgrupo_cod, string p_emp_cod)
        {
            if (string.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentNullException("DAME_RSOCIAL_EMPRESA. El parámetro p_empgrupo_cod no puede ser nulo."); 

            string? l_rsocial = null; 
            try
            {
                // An empty p_emp_cod makes the code test compare each row with itself. All rows of
                // the group then match, and Min returns the lowest Rsocial_cod: group rows holding
                // R2 and R1 yield R1.
                l_rsocial = emp.Set().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == (string.IsNullOrEmpty(p_emp_cod) ? p.Cod : p_emp_cod)).Min(p => p.Rsocial_cod);
                if(string.IsNullOrEmpty(l_rsocial))
                    throw new Exception("DAME_RSOCIAL_EMPRESA. Los parámetros no son correctos: " + p_empgrupo_cod + "/" + p_emp_cod + ".");                
            }
            catch(Exception ex){
                // Every failure inside the try, including the empty-result exception above, is
                // rethrown with this prefix followed by the inner message text.
                throw new Exception("DAME_RSOCIAL_EMPRESA. Error buscando la razón social. " +  ex.Message);
            }
            return l_rsocial;
        }
    }
}
