/*
 * Serves sale offers, their revisions, chapters and lines through IRepositorioDeOfertasVenta.
 * Every public method calls the matching inherited RepositorioDeOfertas overload with the literal
 * "V" added after the company code. The GGOFECAB, GGOFECAPIT and GGOFELIN rows that come back
 * become OfertaVenta, Revision, Capitulo and Linea objects. Each conversion is an expression tree
 * that calls the target's constructor with the row's properties in positional order. List methods
 * hand that tree to Select, so the projection becomes part of the deferred query. Single-record
 * methods run the same tree compiled once into a static delegate, and the Existe methods only
 * forward the key and return the base answer.
 */
using System.Linq.Expressions;
using Dalrazo.Api.Integraciones.Abstracciones.Repositorios;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.CasosDeUso.Atributos;
using Dalrazo.Filtros;
using static Dalrazo.Api.Integraciones.Abstracciones.Repositorios.IRepositorioDeOfertasVenta;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Repositorio;

/// <summary>
/// The Repositorio attribute names IRepositorioDeOfertasVenta as the service and
/// ServiceLifetime.Scoped as its lifetime. The list methods below return deferred queries over the
/// ContextoDeDatos given to the constructor, so a caller should enumerate them while that context
/// is still usable.
/// </summary>
[Repositorio(typeof(IRepositorioDeOfertasVenta), ServiceLifetime.Scoped)]
public class RepositorioDeOfertasVenta : RepositorioDeOfertas, IRepositorioDeOfertasVenta
{
    /// <summary>
    /// Passes the data context to RepositorioDeOfertas, which runs every query. This class keeps no
    /// instance state of its own; its only fields are the static compiled mappers at the end.
    /// </summary>
    public RepositorioDeOfertasVenta(ContextoDeDatos p_contexto) : base(p_contexto)
    {
    }

    /// <summary>
    /// Example: Existe("G1", "E1", "T1", 5) becomes the base call Existe("G1", "E1", "V", "T1", 5).
    /// The five-argument overload is chosen because the literal fills the third position, and its
    /// result is returned unchanged.
    /// </summary>
    public bool Existe(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        return Existe(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe);
    }

    /// <summary>
    /// Fetches one offer header row through the base class and converts it with the compiled
    /// MapeaOferta delegate instead of the expression tree, because the row is already in memory at
    /// this point.
    /// </summary>
    public OfertaVenta Dame(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        var oferta = Dame(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe);
        // If the base returns null for a missing key, the compiled mapper reads a property of null
        // and throws NullReferenceException. Calling Existe with the same key first avoids that.
        return MapeaOferta(oferta);
    }

    /// <summary>
    /// The condition, ordering, page number and page size go to the base untouched, so their ranges
    /// and paging rules are those of the base overload. This method adds only the "V" argument and
    /// the projection.
    /// </summary>
    public IEnumerable<OfertaVenta> DameLista(string p_empgrupo_cod, string p_emp_cod, Condicion p_condicion, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Select receives the expression tree, not a compiled delegate, so the constructor call
        // becomes part of the query. It runs when the result is enumerated, not when this method
        // returns. DameMapeoOferta is called again on each call, which rebuilds the tree through
        // reflection every time.
        var listado = DameLista(p_empgrupo_cod, p_emp_cod, "V", p_condicion, p_orden, p_pagina, p_elementos)
           .Select(DameMapeoOferta());
        // The returned sequence is the deferred query itself, so enumerating it twice runs it
        // twice.
        return listado;
    }

    /// <summary>
    /// Builds p_oferta =&gt; new OfertaVenta(p_oferta.Emp_cod, p_oferta.Ggofetip_cod,
    /// p_oferta.N_ofe, ...) as an expression tree. Arguments are matched to constructor parameters
    /// only by position. Adding, removing or reordering a constructor parameter therefore needs the
    /// same edit in both the type array and the argument list here. Two swapped arguments of the
    /// same type, such as two strings, still build and map without error but put each value in the
    /// other's slot.
    /// </summary>
    private static Expression<Func<GGOFECAB, OfertaVenta>> DameMapeoOferta()
    {
        // Every property read below shares this one parameter object. The lambda at the end must
        // receive this same instance, or compiling the tree fails with an unbound-variable error.
        var param = Expression.Parameter(typeof(GGOFECAB), "p_oferta");
        // GetConstructor searches public and non-public instance constructors for exactly this
        // type sequence, so the constructor may be internal or private. If none matches it returns
        // null, and Expression.New then throws; because MapeaOferta calls this method from a
        // static initializer, that shows up as TypeInitializationException on first use.
        // Expression.New also rejects any argument whose type does not fit its parameter. That is
        // why Gvfacnivel_cod and Ggbloqsit_n_sec are wrapped in Expression.Convert to int?, and
        // N_revision to int.
        var bind = Expression.New(typeof(OfertaVenta).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(string), typeof(int), typeof(string), typeof(string), typeof(int?), typeof(int?), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(string), typeof(decimal), typeof(string), typeof(int?), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime?), typeof(string), typeof(string), typeof(string), typeof(DateTime?), typeof(DateTime?), typeof(int?), typeof(int?), typeof(string), typeof(int), typeof(int), typeof(string), typeof(string), typeof(int?), typeof(string), typeof(string), typeof(DateTime?), typeof (string), typeof (string), typeof (string), typeof (string), typeof (DateTime?), typeof (string), typeof (string) ], null)!, [
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Emp_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggofetip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_ofe), Type.EmptyTypes)!),

            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Empgrupo_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Tip_vcap_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Central_cod), Type.EmptyTypes)!),

            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_ofe), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Atte), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Su_ref_ofe), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdir_dirfac), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdir_direnv), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsoccondi_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocvacnom_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggmenvio_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdomic_cod), Type.EmptyTypes)!),
            
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cif_fob), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Impr_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Portpag_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gatariftip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_linext), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_ofeext), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Monedas_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_paridad), Type.EmptyTypes)!),

            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestado_cod), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gvfacnivel_cod), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestcampa_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggplazotip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Hist_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_condi), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggaval_f_vencim), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggaval_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Usrnom_cre), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Usrnom_mod), Type.EmptyTypes)!),
            
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_creacion), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_modificacion), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gvagente_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_fac), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggofetip_rev), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_ofe_rev), Type.EmptyTypes)!),
            Expression.Convert( Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_revision), Type.EmptyTypes)!), typeof (int)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_direnv), Type.EmptyTypes)!),
            
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Parifija_sn), Type.EmptyTypes)!),
            Expression.Convert( Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggbloqsit_n_sec), Type.EmptyTypes)!), typeof (int?)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_bloqueo), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggfacagrup_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_impr), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivalibro_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivaclase_cod), Type.EmptyTypes)!),
            
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Enviado_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Origen_portpag), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_caducidad), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestcampa_mkt), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivazon_def), Type.EmptyTypes)!),
        ]);
        // Wraps the constructor call into a lambda over p_oferta. DameLista passes it to Select
        // for the query provider, and MapeaOferta compiles it once for in-memory use.
        return Expression.Lambda<Func<GGOFECAB, OfertaVenta>>(bind, param);
    }

    /// <summary>
    /// Revisions are read from the same GGOFECAB row type as offers and are keyed by the offer type
    /// and number; the base decides which rows belong to p_n_ofe. This overload takes no condition,
    /// ordering or page arguments.
    /// </summary>
    public IEnumerable<Revision> DameListaRevisiones(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe)
    {
        // Uses the same deferred projection as DameLista, with the Revision tree rebuilt through
        // reflection on each call.
        return DameListaRevisiones(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe).Select(DameMapeoRevision());
    }

    /// <summary>
    /// Example: DameRevision("G1", "E1", "T1", 5, 2) asks the base for revision 2 of offer 5, with
    /// "V" inserted after "E1".
    /// </summary>
    public Revision DameRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        var revision = DameRevision(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision);
        // Maps the single row with the compiled delegate; a null row throws
        // NullReferenceException, as in Dame.
        return MapeaRevision(revision);
    }

    /// <summary>
    /// Mirrors DameMapeoOferta over the same GGOFECAB columns, but Revision's constructor takes
    /// three fewer arguments. Emp_cod, Usrnom_cre and Usrnom_mod are left out, so the type array
    /// starts with string, int for Ggofetip_cod and N_ofe. Keep each list aligned with its own
    /// constructor, because copying a line across from the offer mapper shifts every later
    /// position.
    /// </summary>
    private static Expression<Func<GGOFECAB, Revision>> DameMapeoRevision()
    {
        // The parameter name only labels the tree; it is the identity of this object that ties the
        // property reads to the lambda built at the end.
        var param = Expression.Parameter(typeof(GGOFECAB), "p_revision");
        // The lookup rules match the offer mapper. A constructor mismatch throws while
        // MapeaRevision is being initialised. N_revision, Gvfacnivel_cod and Ggbloqsit_n_sec pass
        // through Expression.Convert to reach their int or int? parameter types.
        var bind = Expression.New(typeof(Revision).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(int), typeof(string), typeof(string), typeof(int?), typeof(int?), typeof(string), typeof(DateTime), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(decimal), typeof(decimal), typeof(string), typeof(decimal), typeof(string), typeof(int?), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime?), typeof(string), typeof(DateTime?), typeof(DateTime?), typeof(int?), typeof(int?), typeof(string), typeof(int), typeof(int), typeof(string), typeof(string), typeof(int?), typeof(string), typeof(string), typeof(DateTime?), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime?), typeof(string), typeof(string)], null)!, [
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggofetip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_ofe), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Empgrupo_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Tip_vcap_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Central_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_ofe), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Atte), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Su_ref_ofe), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdir_dirfac), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdir_direnv), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsoccondi_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocvacnom_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggmenvio_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocdomic_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cif_fob), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Impr_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Portpag_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gatariftip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_linext), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_ofeext), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Monedas_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.I_paridad), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestado_cod), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gvfacnivel_cod), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestcampa_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggplazotip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Hist_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_condi), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggaval_f_vencim), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggaval_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_creacion), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_modificacion), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Gvagente_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_fac), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggofetip_rev), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_ofe_rev), Type.EmptyTypes)!),
            Expression.Convert( Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.N_revision), Type.EmptyTypes)!), typeof (int)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Rsocial_direnv), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Parifija_sn), Type.EmptyTypes)!),
            Expression.Convert( Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggbloqsit_n_sec), Type.EmptyTypes)!), typeof (int?)),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggclipr_bloqueo), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggfacagrup_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_impr), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivalibro_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivaclase_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Enviado_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Origen_portpag), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.F_caducidad), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Ggestcampa_mkt), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAB).GetMethod("get_" + nameof(GGOFECAB.Cfivazon_def), Type.EmptyTypes)!),
        ]);
        // Serves both DameListaRevisiones as a query projection and MapeaRevision once compiled.
        return Expression.Lambda<Func<GGOFECAB, Revision>>(bind, param);
    }

    /// <summary>
    /// Chapters belong to a specific revision, so the key gains p_n_revision. The filter, order and
    /// paging arguments are forwarded unchanged after it, with "V" inserted as in the other
    /// methods.
    /// </summary>
    public IEnumerable<Capitulo> DameListaCapitulos(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // Projects GGOFECAPIT rows into Capitulo inside the deferred query, rebuilding the tree on
        // each call.
        return DameListaCapitulos(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_filtros, p_orden, p_pagina, p_elementos).Select(DameMapeoCapitulo());
    }

    /// <summary>
    /// p_capitulo is the last key value. The row the base returns is mapped by MapeaCapitulo, and a
    /// null row throws NullReferenceException.
    /// </summary>
    public Capitulo DameCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        var capitulo = DameCapitulo(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);
        return MapeaCapitulo(capitulo);
    }

    /// <summary>
    /// Builds new Capitulo(Ggofetip_cod, N_ofe, (int)Orden, Detilin_sn, Descrip, Pj_margen,
    /// (int?)C_diasplazo, Opcion) from a GGOFECAPIT row. Orden and C_diasplazo are converted so
    /// their column types fit the constructor's int and int? parameters.
    /// </summary>
    private static Expression<Func<GGOFECAPIT, Capitulo>> DameMapeoCapitulo()
    {
        var param = Expression.Parameter(typeof(GGOFECAPIT), "p_capitulo");
        // The constructor is matched on these eight parameter types in this order. The company
        // code and group are not among them, so a Capitulo carries only the offer type and number
        // besides its own fields.
        var bind = Expression.New(typeof(Capitulo).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(int), typeof(int), typeof(string), typeof(string), typeof(decimal?), typeof(int?), typeof(string)], null)!, [
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Ggofetip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.N_ofe), Type.EmptyTypes)!),            
            Expression.Convert(Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Orden), Type.EmptyTypes)!), typeof(int)),
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Detilin_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Descrip), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Pj_margen), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.C_diasplazo), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFECAPIT).GetMethod("get_" + nameof(GGOFECAPIT.Opcion), Type.EmptyTypes)!),
        ]);
        // Serves both DameListaCapitulos and MapeaCapitulo.
        return Expression.Lambda<Func<GGOFECAPIT, Capitulo>>(bind, param);
    }

    /// <summary>
    /// Lines are keyed down to the chapter: group, company, "V", offer type, offer number, revision
    /// and chapter. The filter, order and paging arguments follow, forwarded as received.
    /// </summary>
    public IEnumerable<Linea> DameListaLineas(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, Condicion p_filtros, Ordenacion p_orden, int p_pagina, int p_elementos)
    {
        // The GGOFELIN-to-Linea tree is rebuilt through reflection on each call and embedded in
        // the query.
        return DameListaLineas(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_filtros, p_orden, p_pagina, p_elementos).Select(DameMapeoLinea());
    }

    public Linea DameLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
    {
        var linea = DameLinea(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);
        // The row is mapped by MapeaLinea; a null row throws NullReferenceException.
        return MapeaLinea(linea);
    }

    /// <summary>
    /// The Linea constructor takes the columns in an order unlike the key order. Pricing, tax and
    /// classification columns come first, and Emp_cod, Ggofetip_cod, N_ofe and N_lin appear only
    /// further down. Any edit must keep the type array and the argument list in the same sequence.
    /// A swap between two parameters of the same type, such as two decimal? amounts, builds and
    /// maps without error but silently exchanges the values.
    /// </summary>
    private static Expression<Func<GGOFELIN, Linea>> DameMapeoLinea()
    {
        var param = Expression.Parameter(typeof(GGOFELIN), "p_linea");
        // N_lin and Ggofecapit_orden are converted to int, and N_lin_dto, Item, N_lin_pre and
        // N_lin_ori to int?, so their column types fit the constructor; every other argument is
        // passed as read. A constructor mismatch throws while MapeaLinea is being initialised.
        var bind = Expression.New(typeof(Linea).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [typeof(string), typeof(decimal?), typeof(decimal?), typeof(string), typeof(string),  typeof(int?), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(decimal?), typeof(decimal?), typeof(decimal?), typeof(decimal?), typeof(string), typeof(decimal?), typeof (decimal?), typeof (int?), typeof (string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(int), typeof(int), typeof(string), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal), typeof(string), typeof(int?), typeof(DateTime?), typeof(string), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(decimal?), typeof(string), typeof(decimal?), typeof(decimal?), typeof(decimal?), typeof(decimal?), typeof (string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(DateTime?), typeof(DateTime?), typeof(string), typeof(string), typeof(int?), typeof(int?), typeof(string), typeof(int?), typeof(int?)], null)!, [
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gatariftip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_brutogrp), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_netogrp), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Cfivazon_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Obser), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_lin_dto), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggdtotip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_cosmedio_fijo_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Cfivatip_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Mostrar_sn), Type.EmptyTypes)!), 
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Origen_lin), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggestcampa_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_portes), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_financ), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_dtorecgrl), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Pj_margen), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Origen_precio), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Pj_margen_aut), Type.EmptyTypes)!), 
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_impu), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_opor), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Motivo_acep_dom), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Motivo_rech_dom), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggclatip_acep), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggclasif_acep), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggclasif_rech), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggclatip_rech), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Emp_cod), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggofetip_cod), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_ofe), Type.EmptyTypes)!),            
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_lin), Type.EmptyTypes)!), typeof(int)),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Descrip), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.C_uni1), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.C_uni2), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Pr_precio), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_netoext), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_netoemp), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_brutoemp), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_costmedio), Type.EmptyTypes)!),            
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Hist_sn), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Item), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.F_entrprev), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggplazotip_cod), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggofecapit_orden), Type.EmptyTypes)!), typeof(int)),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Cfcta_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Emp_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Empgrupo_opc), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaalmnom_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaart_cod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Pr_base), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Impr_sn), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.I_comi), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.C_serv1), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.C_serv2), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.C_unipr), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaunitip_uni1), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaunitip_uni2), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaunitip_exped), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaunitip_presen), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Gaunitip_pr), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Usrnom_cre), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Usrnom_mod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.F_cre), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.F_mod), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Tip_vc_pre), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggofetip_cod_pre), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_ofe_pre), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_lin_pre), Type.EmptyTypes)!), typeof(int?)),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.Ggofetip_cod_ori), Type.EmptyTypes)!),
            Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_ofe_ori), Type.EmptyTypes)!),
            Expression.Convert(Expression.Property(param, typeof(GGOFELIN).GetMethod("get_" + nameof(GGOFELIN.N_lin_ori), Type.EmptyTypes)!), typeof(int?)),
        ]);
        // Serves both DameListaLineas and MapeaLinea.
        return Expression.Lambda<Func<GGOFELIN, Linea>>(bind, param);
    }

    /// <summary>
    /// Forwards the revision key with "V" inserted and returns the base answer unchanged. It can be
    /// called before DameRevision, whose mapper cannot handle a null row.
    /// </summary>
    public bool ExisteRevision(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision)
    {
        return ExisteRevision(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision);
    }

    /// <summary>
    /// Does the same forwarding one level down, adding p_capitulo to the key used by DameCapitulo.
    /// </summary>
    public bool ExisteCapitulo(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo)
    {
        return ExisteCapitulo(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo);
    }

    /// <summary>
    /// The deepest existence check: all seven key values plus "V" reach the base in the same order
    /// that DameLinea uses.
    /// </summary>
    public bool ExisteLinea(string p_empgrupo_cod, string p_emp_cod, string p_ggofetip_cod, int p_n_ofe, int p_n_revision, int p_capitulo, int p_n_lin)
    {
        return ExisteLinea(p_empgrupo_cod, p_emp_cod, "V", p_ggofetip_cod, p_n_ofe, p_n_revision, p_capitulo, p_n_lin);
    }

    /// <summary>
    /// Compiled once when the class's static fields are initialised, so single-record lookups pay
    /// no reflection or compilation cost after that. These fields sit after the methods but still
    /// initialise before any of them is first read. The builders they call read no other static
    /// state, so their order among themselves does not matter.
    /// </summary>
    private static readonly Func<GGOFECAB, OfertaVenta> MapeaOferta = DameMapeoOferta().Compile();
    /// <summary>
    /// Used only by DameRevision; DameListaRevisiones uses the uncompiled tree instead.
    /// </summary>
    private static readonly Func<GGOFECAB, Revision> MapeaRevision = DameMapeoRevision().Compile();
    /// <summary>
    /// Used only by DameCapitulo; DameListaCapitulos uses the uncompiled tree instead.
    /// </summary>
    private static readonly Func<GGOFECAPIT, Capitulo> MapeaCapitulo = DameMapeoCapitulo().Compile();
    /// <summary>
    /// Used only by DameLinea; DameListaLineas builds its own tree on each call instead.
    /// </summary>
    private static readonly Func<GGOFELIN, Linea> MapeaLinea = DameMapeoLinea().Compile();
}
