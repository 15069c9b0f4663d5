/*
 * Reads customer rows of GGCLIPR whose Tip_vc is "V" within one group code, along with their
 * classifications, addresses and contacts, and creates new customers. Every read runs without
 * tracking on the shared ContextoDeDatos. The list methods filter first, project to an anonymous
 * shape, pass that through Aplica with the condition, order, page and size, and only then map to
 * the interface's records. Creation goes through IGlobal, which returns a row id; the new code is
 * found by that id and read back with Dame.
 */
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

[Repositorio(typeof(IRepositorioDeClientes), ServiceLifetime.Scoped)]
public class RepositorioDeClientes : IRepositorioDeClientes
{
    /// <summary>
    /// The EF context that every query in this class runs on.
    /// </summary>
    private readonly ContextoDeDatos contexto;
    /// <summary>
    /// Gateway whose GGCLIPR_INSERTAR performs the insert for CreaCliente.
    /// </summary>
    private readonly IGlobal global;

    public RepositorioDeClientes(ContextoDeDatos p_contexto, IUnidadDeTrabajo p_unidadDeTrabajo,
        IGlobal p_global)
    {
        contexto = p_contexto;
        global = p_global;
    }

    /// <summary>
    /// A zero code is rejected with ArgumentException before any query runs. Otherwise the method
    /// returns true only when a row matches the group, the code and Tip_vc "V" together.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, int p_ggclipr_cod)
    {
        if (p_ggclipr_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_ggclipr_cod));
        }
        return contexto.Set<GGCLIPR>().AsNoTracking().Any(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_ggclipr_cod && p.Tip_vc == "V");
    }

    public IRepositorioDeClientes.Cliente? Dame(string p_empgrupo_cod, int p_cod)
    {
        if (p_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_cod));
        }
        // This lookup, like Existe, only sees rows with Tip_vc "V". The method throws if more than
        // one row matches.
        return contexto.Set<GGCLIPR>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Cod == p_cod && p.Tip_vc == "V").Select(p => new IRepositorioDeClientes.Cliente(p.Cod, p.Nombre, p.Rsocial_cod, p.Rsocdir_fac, p.Rsocial_condi, p.Rsoccondi_def, p.Rsocdir_env, p.Rsocdir_pag, p.Web, p.Riesgocon, p.F_alta, p.F_baja, p.F_ult_ope, p.Ggmenvio_cod, p.Ggestado_cod, p.Gvagente_cod, p.Rsocdir_cor)).SingleOrDefault();
    }

    /// <summary>
    /// This method does not check a customer code. Because the group and "V" filter runs before
    /// Aplica, a condition can only narrow that set. The condition and sort fields are the names of
    /// the anonymous projection, such as Nombre or F_alta.
    /// </summary>
    public IEnumerable<IRepositorioDeClientes.Cliente> DameLista(string p_empgrupo_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        return contexto.Set<GGCLIPR>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "V").Select(p => new { p.Cod, p.Nombre, p.Rsocial_cod, p.Rsocdir_fac, p.Rsocial_condi, p.Rsoccondi_def, p.Rsocdir_env, p.Rsocdir_pag, p.Web, p.Riesgocon, p.F_alta, p.F_baja, p.F_ult_ope, p.Ggmenvio_cod, p.Ggestado_cod, p.Gvagente_cod, p.Rsocdir_cor }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new IRepositorioDeClientes.Cliente(p.Cod, p.Nombre, p.Rsocial_cod, p.Rsocdir_fac, p.Rsocial_condi, p.Rsoccondi_def, p.Rsocdir_env, p.Rsocdir_pag, p.Web, p.Riesgocon, p.F_alta, p.F_baja, p.F_ult_ope, p.Ggmenvio_cod, p.Ggestado_cod, p.Gvagente_cod, p.Rsocdir_cor));
    }

    /// <summary>
    /// Each classification's Descrip depends on its type. If the type's Codlibre_sn is "S", the
    /// customer's own free Valor is used; otherwise the description comes from GGCLASIF. For
    /// example, a free-code type with Valor "A1" yields Descrip "A1".
    /// </summary>
    public IEnumerable<IRepositorioDeClientes.Clasificacion> DameListaClasificaciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        if (p_ggclipr_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_ggclipr_cod));
        }
        // Classification types whose Obliclipr_sn equals "N" are filtered out before paging.
        // Otherwise the count per page would include them.
        return contexto.Set<GGCLICLASI>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "V" && p.Cod == p_ggclipr_cod && p.GGCLATIP.Obliclipr_sn != "N").Select(p => new { Clatip_cod = p.Ggclatip_cod, Cod = p.Ggclasif_cod, Descrip = p.GGCLATIP.Codlibre_sn == "S" ? p.Valor : p.GGCLASIF.Descrip, p.GGCLASIF.F_baja, p.GGCLASIF.Obser }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new IRepositorioDeClientes.Clasificacion(p.Clatip_cod, p.Cod, p.Descrip, p.F_baja, p.Obser));
    }

    /// <summary>
    /// This runs as two queries. First it fetches the customer's four address codes, then the
    /// RSOCDIR rows under the same Rsocial_cod that match any of them.
    /// </summary>
    public IEnumerable<IRepositorioDeClientes.Direccion> DameListaDirecciones(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        if (p_ggclipr_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_ggclipr_cod));
        }
        var v_ggclipr = contexto.Set<GGCLIPR>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "V" && p.Cod == p_ggclipr_cod).Select(p => new { p.Rsocial_cod, p.Rsocdir_env, p.Rsocdir_fac, p.Rsocdir_pag, p.Rsocdir_cor }).SingleOrDefault();
        // A code that passes the zero check but matches no "V" customer yields an empty list
        // rather than an exception.
        if (v_ggclipr == null)
        {
            return [];
        }
        // An address whose code is used for several roles, for example both billing and shipping,
        // matches the OR once and so appears once. Distinct drops any identical rows before
        // paging.
        return contexto.Set<RSOCDIR>().AsNoTracking().Where(p => p.Rsocial_cod == v_ggclipr.Rsocial_cod && (p.Cod == v_ggclipr.Rsocdir_env || p.Cod == v_ggclipr.Rsocdir_fac || p.Cod == v_ggclipr.Rsocdir_pag || p.Cod == v_ggclipr.Rsocdir_cor)).Distinct().Select(p => new { p.Cod, p.Nombre, p.Dir, p.Cod_postal, p.Paises_cod, p.Provi_cod, p.Poblac_cod, p.Poblac_nom, p.Apartado, p.Telefonos, p.Telefax, p.Ggclatip_cod, p.Ggclasif_cod, p.E_mail, p.Ggmenvio_cod }).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new IRepositorioDeClientes.Direccion(p.Cod, p.Nombre, p.Dir, p.Cod_postal, p.Paises_cod, p.Provi_cod, p.Poblac_cod, p.Poblac_nom, p.Apartado, p.Telefonos, p.Telefax, p.Ggclatip_cod, p.Ggclasif_cod, p.E_mail, p.Ggmenvio_cod));
    }

    /// <summary>
    /// A contact is picked by customer, contact type and name, then followed through RSOCCONTAC.
    /// SingleOrDefault returns null when nothing matches and throws when more than one link
    /// matches.
    /// </summary>
    public IRepositorioDeClientes.Contacto? DameContacto(string p_empgrupo_cod, int p_ggclipr_cod, string p_contactip_cod, string p_nombre)
    {
        if (p_ggclipr_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_ggclipr_cod));
        }
        return contexto.Set<GGCLICONTDEF>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "V" && p.Ggclipr_cod == p_ggclipr_cod && p.Contactip_cod == p_contactip_cod && p.Nombre == p_nombre).Select(p => p.RSOCCONTAC).Select(p => new IRepositorioDeClientes.Contacto(p.Contactip_cod, p.Nombre, p.Telefonos, p.Telefax, p.E_mail, p.Comentario, p.Telefmovil)).SingleOrDefault();
    }

    public IEnumerable<IRepositorioDeClientes.Contacto> DameListaContactos(string p_empgrupo_cod, int p_ggclipr_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        if (p_ggclipr_cod == 0)
        {
            throw new ArgumentException("No es un cliente válido", nameof(p_ggclipr_cod));
        }
        // Aplica runs on the contacts before they become Contacto records, whose property names
        // are the contact's own, so condition and sort fields use those names.
        return contexto.Set<GGCLICONTDEF>().AsNoTracking().Where(p => p.Empgrupo_cod == p_empgrupo_cod && p.Tip_vc == "V" && p.Ggclipr_cod == p_ggclipr_cod).Select(p => p.RSOCCONTAC).Aplica(p_condicion, p_orden, p_pagina, p_elementos).Select(p => new IRepositorioDeClientes.Contacto(p.Contactip_cod, p.Nombre, p.Telefonos, p.Telefax, p.E_mail, p.Comentario, p.Telefmovil));
    }

    /// <summary>
    /// The customer is inserted through the global service with Tip_vc fixed to "V" and a fixed
    /// code argument. The code it is actually stored under is read back afterwards, not taken from
    /// that argument.
    /// </summary>
    public IRepositorioDeClientes.Cliente? CreaCliente(string p_empgrupo_cod, string p_nombre, string p_rsocial_cod, string p_rsocdir_fac, string p_rsocial_condi, string p_rsoccondi_def, string p_rsocdir_env, string p_rsocdir_pag, string p_web, decimal? p_riesgocon, DateTime? p_f_alta, DateTime? p_f_baja, DateTime? p_f_ult_ope, string? p_ggmenvio_cod, string? p_ggestado_cod, int? p_gvagente_cod, string? p_rsocdir_cor)
    {
        string v_rowid = global.GGCLIPR_INSERTAR(
            p_empgrupo_cod: p_empgrupo_cod,
            p_tip_vc: "V",
            p_ggclipr_cod: 777777,
            p_nombre: p_nombre,
            p_rsocial_cod: p_rsocial_cod,
            p_rsocdir_fac: p_rsocdir_fac,
            p_rsoccondi_def: p_rsoccondi_def,
            p_rsocdir_env: p_rsocdir_env,
            p_rsocdir_pag: p_rsocdir_pag,
            p_rsocdir_cor: p_rsocdir_cor,
            p_web: p_web,
            p_riesgocon: p_riesgocon,
            p_f_alta: p_f_alta,
            p_f_baja: p_f_baja,
            p_ggmenvio_cod: p_ggmenvio_cod,
            p_ggestado_cod: p_ggestado_cod,
            p_gvagente_cod: p_gvagente_cod
        );
        // The row id returned by the insert identifies the new row, and its Cod is read from it.
        int v_cod = contexto.Set<GGCLIPR>().Where(p => p.ROWID == v_rowid).Select(p => p.Cod).One();
        // Reading back through Dame gives the caller the same record shape as any other lookup.
        // The result is null if Dame cannot see the row with the group and "V" filter.
        return Dame(p_empgrupo_cod, v_cod);
    }
}
