/*
 * Declares lookups for the workers of a company and their work vouchers. A voucher is fetched by
 * worker code, date and sequence number, but the voucher list takes no worker code, so it is not
 * scoped to one worker. Its Gpoftip_cod, N_orden and N_fase fields share the names of a
 * manufacturing-order phase key and are all nullable.
 */
using Dalrazo.Filtros;

namespace Dalrazo.Api.Integraciones.Abstracciones.Repositorios;

/// <summary>
/// Workers and their work vouchers.
/// </summary>
public interface IRepositorioDeOperarios
{
    Operario DameOperario(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod);

    IEnumerable<Operario> DameListaOperarios(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    BonoTrabajo DameBonoTrabajo(string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, DateTime p_fecha, int p_n_sec);

    IEnumerable<BonoTrabajo> DameListaBonosTrabajo(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int? p_pagina, int? p_elementos);

    public record Operario(string Cod, string Nombre, string Gpsecc_cod, string Gpcateg_cod, string Gpcalentip_cod, string Gpmaqgrupo_cod, string Gpmaq_cod);

    public record BonoTrabajo(string Gpoper_cod, DateTime Fecha, int N_sec, DateTime? Horacomi, DateTime? Horafin, decimal? Horas, decimal? C_uni1ok, decimal? C_uni2ok, string Gphoratip_cod, string Gptrabtip_cod, string Gpoftip_cod, int? N_orden, int? N_fase, string Gpsecc_cod, string Gpmaq_cod, string Gpmaqgrupo_cod, string Obser);
}
