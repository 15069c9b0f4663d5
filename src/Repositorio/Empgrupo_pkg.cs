/*
 * Reads the Monedas_cod of the EMPGRUPO row whose Cod equals the given group code.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(IEmpgrupo_pkg))]
    public class Empgrupo_pkg : IEmpgrupo_pkg
    {

        private readonly DbSetProvider<EMPGRUPO> empgrupo;
        public Empgrupo_pkg(DbSetProvider<EMPGRUPO> p_empgrupo)
        {
            empgrupo = p_empgrupo;
        }
    
        public string DAME_MONEDA(string p_empgrupo_cod)
        {
            try
            {
                return empgrupo.Set().Where(p => p.Cod == p_empgrupo_cod).Select(p => p.Monedas_cod).One();
            }
            catch (NoDataFoundException)
            {
                // When the lookup throws NoDataFoundException, the caller gets null. Other
                // exceptions pass through.
                return null;
            }
        }    }
}
