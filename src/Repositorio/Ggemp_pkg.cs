/*
 * Fetches one company row for a company group and company code, and returns from it the defaults
 * for either the client side or the supplier side of a record. When the company code is empty, the
 * lowest company code in the group is used instead. The One extension requires exactly one
 * matching row: none raises NoDataFoundException, which the method turns into all-null outputs
 * except a currency taken from empgrupo_pkg. More than one row raises TooManyException, which is
 * reported as a general error. An empty tariff-type result falls back to the group's lowest
 * tariff-type code.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio
{
    [Repositorio(typeof(IGgemp_pkg), Microsoft.Extensions.DependencyInjection.ServiceLifetime.Scoped)]
    public class Ggemp_pkg : IGgemp_pkg
    {
        /// <summary>
        /// Query sources for the company and tariff-type tables; Set() is called afresh for each
        /// query rather than held.
        /// </summary>
        private readonly DbSetProvider<GGEMP> ggemp;
        private readonly DbSetProvider<GATARIFTIP> gatariftip;
        private readonly IEmpgrupo_pkg empgrupo_pkg;

        public Ggemp_pkg(DbSetProvider<GGEMP> p_ggemp,
                         DbSetProvider<GATARIFTIP> p_gatariftip,
                         IEmpgrupo_pkg p_empgrupo_pkg)
        {
            this.ggemp = p_ggemp;
            this.gatariftip = p_gatariftip;
            this.empgrupo_pkg = p_empgrupo_pkg;
        }
        /// <summary>
        /// Every out parameter is assigned on each path that returns normally; any failure other
        /// than a missing company row surfaces as a plain Exception carrying a Spanish message.
        /// </summary>
        public void DAME_GGCLIPR_DATOS_DEFECTO(string p_empgrupo_cod,
                                               string p_emp_cod,
                                               string p_tip_vc,
                                               out int? p_n_copfactu,
                                               out int? p_n_copfacli,
                                               out string p_gatariftip_cod,
                                               out int? p_gvfacnivel_cli,
                                               out string p_monedas_cod,
                                               out string p_ggmenvio_cod,
                                               out string p_ggvehiculo_cli,
                                               out string p_ggestado_cod,
                                               out string p_rsocdir_env,
                                               out string p_rsocdir_fac,
                                               out string p_rsocvacnom_prove,
                                               out string p_idiomas_cod,
                                               out string p_rsoccondi_cod,
                                               out string p_cfivatimpu_cod,
                                               out string p_cfivalibro_cod,
                                               out string p_cfivaclase_cod)
        {
            string v_emp_cod = null;
            if (string.IsNullOrEmpty(p_empgrupo_cod))
            {
                throw new ArgumentNullException("p_empgrupo_cod", "El parámetro p_empgrupo_cod no puede ser nulo.");
            }
            // An empty company code means the lowest code in the group is used, e.g. codes "03"
            // and "01" yield "01"; the order is the database's string ordering.
            if (string.IsNullOrEmpty(p_emp_cod))
            {
                try
                {
                    // Any failure of this lookup is replaced by a fixed message, so the underlying
                    // cause is not passed on.
                    v_emp_cod = ggemp.Set().Where(p => p.Empgrupo_cod == p_empgrupo_cod).Min(p => p.Emp_cod);
                }
                catch (Exception)
                {
                    throw new Exception("El parámetro p_empgrupo_cod no es correcto o no existe registro en ggemp.");
                }
            }
            else
            {
                v_emp_cod = p_emp_cod;
            }
            try
            {
                // One() reads at most two rows, so a missing row reaches the NoDataFoundException
                // handler below and a duplicate reaches the general handler.
                var v_ggemp = ggemp.Set()
                    .Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Emp_cod == v_emp_cod)
                    .Select(p => new
                    {
                        p.N_copfactu,
                        p.N_copfacli,
                        p.Gatariftip_cli,
                        p.Gatariftip_prov,
                        p.Gvfacnivel_cli,
                        p.Monedas_cod,
                        p.Ggmenvio_cli,
                        p.Ggmenvio_prove,
                        p.Ggvehiculo_cli,
                        p.Ggestado_cli,
                        p.Ggestado_prov,
                        p.Rsocdir_env,
                        p.Rsocdir_fac,
                        p.Rsocvacnom_prove,
                        p.Idiomas_cod,
                        p.Rsoccondi_cod,
                        p.Cfivatimpu_cli,
                        p.Cfivalibro_v,
                        p.Cfivaclase_ven,
                        p.Cfivatimpu_prove,
                        p.Cfivalibro_c,
                        p.Cfivaclase_com
                    }).One();
                // The copy counts are read as byte and widen to int? on output, e.g. a stored 2
                // becomes 2; the invoice level is already nullable.
                byte v_n_copfactu = v_ggemp.N_copfactu;
                byte v_n_copfacli = v_ggemp.N_copfacli;
                String v_gatariftip_cli = v_ggemp.Gatariftip_cli;
                String v_gatariftip_prov = v_ggemp.Gatariftip_prov;
                Byte? v_gvfacnivel_cli = v_ggemp.Gvfacnivel_cli;
                String v_monedas_cod = v_ggemp.Monedas_cod;
                String v_ggmenvio_cli = v_ggemp.Ggmenvio_cli;
                String v_ggmenvio_prove = v_ggemp.Ggmenvio_prove;
                String v_ggvehiculo_cli = v_ggemp.Ggvehiculo_cli;
                String v_ggestado_cli = v_ggemp.Ggestado_cli;
                String v_ggestado_prov = v_ggemp.Ggestado_prov;
                String v_rsocdir_env = v_ggemp.Rsocdir_env;
                String v_rsocdir_fac = v_ggemp.Rsocdir_fac;
                String v_rsocvacnom_prove = v_ggemp.Rsocvacnom_prove;
                String v_idiomas_cod = v_ggemp.Idiomas_cod;
                String v_rsoccondi_cod = v_ggemp.Rsoccondi_cod;
                String v_cfivatimpu_cli = v_ggemp.Cfivatimpu_cli;
                String v_cfivalibro_v = v_ggemp.Cfivalibro_v;
                String v_cfivaclase_ven = v_ggemp.Cfivaclase_ven;
                String v_cfivatimpu_prove = v_ggemp.Cfivatimpu_prove;
                String v_cfivalibro_c = v_ggemp.Cfivalibro_c;
                String v_cfivaclase_com = v_ggemp.Cfivaclase_com;

                // These five outputs are the same for clients and suppliers, so they are set
                // before the branch.
                p_n_copfactu = v_n_copfactu;
                p_n_copfacli = v_n_copfacli;
                p_gvfacnivel_cli = v_gvfacnivel_cli;
                p_monedas_cod = v_monedas_cod;
                p_idiomas_cod = v_idiomas_cod;
                // The comparison is case-sensitive: only "V" picks the client columns, and "v",
                // null or any other value picks the supplier columns.
                if (p_tip_vc == "V")
                {
                    p_ggvehiculo_cli = v_ggvehiculo_cli;
                    p_gatariftip_cod = v_gatariftip_cli;
                    p_ggmenvio_cod = v_ggmenvio_cli;
                    p_ggestado_cod = v_ggestado_cli;
                    // The two addresses, the name and the conditions code are filled only for
                    // suppliers, so they are nulled here.
                    p_rsocdir_env = null;
                    p_rsocdir_fac = null;
                    p_rsocvacnom_prove = null;
                    p_rsoccondi_cod = null;
                    p_cfivatimpu_cod = v_cfivatimpu_cli;
                    p_cfivalibro_cod = v_cfivalibro_v;
                    p_cfivaclase_cod = v_cfivaclase_ven;
                }
                else
                {
                    // The vehicle code is filled only for clients.
                    p_ggvehiculo_cli = null;
                    p_gatariftip_cod = v_gatariftip_prov;
                    p_ggmenvio_cod = v_ggmenvio_prove;
                    p_ggestado_cod = v_ggestado_prov;
                    p_rsocdir_env = v_rsocdir_env;
                    p_rsocdir_fac = v_rsocdir_fac;
                    p_rsocvacnom_prove = v_rsocvacnom_prove;
                    p_rsoccondi_cod = v_rsoccondi_cod;
                    p_cfivatimpu_cod = v_cfivatimpu_prove;
                    p_cfivalibro_cod = v_cfivalibro_c;
                    p_cfivaclase_cod = v_cfivaclase_com;
                }
                // An empty string counts as missing just like null, in both branches.
                if (string.IsNullOrEmpty(p_gatariftip_cod))
                {
                    try
                    {
                        p_gatariftip_cod = gatariftip.Set().Where(p => p.Empgrupo_cod == p_empgrupo_cod).Min(p => p.Cod);
                    }
                    catch (Exception)
                    {
                        // This exception is raised inside the outer try, so the caller receives it
                        // prefixed by the general handler's text. It shows the caller's company
                        // code, which is empty when the code was derived above.
                        throw new Exception("Los parámetros no son correctos: " + p_empgrupo_cod + "/" + p_emp_cod + ".");
                    }
                }
            }
            catch (NoDataFoundException)
            {
                // With no company row, only the currency keeps a value, taken from the group;
                // every other output is null.
                p_n_copfactu = null;
                p_n_copfacli = null;
                p_gatariftip_cod = null;
                p_gvfacnivel_cli = null;
                p_monedas_cod = empgrupo_pkg.DAME_MONEDA(p_empgrupo_cod);
                p_ggmenvio_cod = null;
                p_ggvehiculo_cli = null;
                p_ggestado_cod = null;
                p_rsocdir_env = null;
                p_rsocdir_fac = null;
                p_rsocvacnom_prove = null;
                p_idiomas_cod = null;
                p_rsoccondi_cod = null;
                p_cfivatimpu_cod = null;
                p_cfivalibro_cod = null;
                p_cfivaclase_cod = null;
            }
            catch (Exception ex)
            {
                // Only the message text is carried over; the original exception is not attached as
                // the inner exception.
                throw new Exception("Error buscando en la GGEMP. " + ex.Message);
            }
        }
    }
    /// <summary>
    /// Provides a single-row fetch that separates "no row" from "several rows" with distinct
    /// exception types.
    /// </summary>
    public static class IQueryableExtensions
    {
        public static TSource One<TSource>(this IQueryable<TSource> source)
        {
            // Take(2) limits the fetch to two rows, which is enough to tell zero, one and many
            // apart without reading the whole result.
            using var enumerator = source.Take(2).GetEnumerator();

            if (!enumerator.MoveNext())
                throw new NoDataFoundException();

            var result = enumerator.Current;

            // A second element means the query is not unique, e.g. two company rows with the same
            // group and code.
            if (enumerator.MoveNext())
                throw new TooManyException();

            return result;
        }
    }
    /// <summary>
    /// Thrown by One when the query yields more than one row; it has no modifier, so it is internal
    /// to this assembly.
    /// </summary>
    [Serializable]
    class TooManyException : Exception
    {
        public TooManyException()
        {
        }

        public TooManyException(string message) : base(message)
        {
        }

        public TooManyException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor for the binary serialization pattern that goes with [Serializable].
        /// </summary>
        protected TooManyException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Thrown by One when the query yields no row; DAME_GGCLIPR_DATOS_DEFECTO catches it as the
    /// "company not configured" case.
    /// </summary>
    [Serializable]
    class NoDataFoundException : Exception
    {
        public NoDataFoundException()
        {
        }

        public NoDataFoundException(string message) : base(message)
        {
        }

        public NoDataFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected NoDataFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
