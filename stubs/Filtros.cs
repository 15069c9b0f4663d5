// Stand-in for the framework's query filters (Dalrazo.Filtros), which can't be had: a condition
// and an order by one property, and paging, as the repositories' comments describe them.
using System.Linq.Expressions;

namespace Dalrazo.Filtros
{
    /// <summary>
    /// Keeps the rows whose property equals the value.
    /// </summary>
    public class Condicion
    {
        public Condicion(string p_propiedad, object? p_valor)
        {
            Propiedad = p_propiedad;
            Valor = p_valor;
        }

        public string Propiedad { get; }

        public object? Valor { get; }
    }

    /// <summary>
    /// Orders the rows by a property, ascending unless told otherwise.
    /// </summary>
    public class Ordenacion
    {
        public Ordenacion(string p_propiedad, bool p_descendente = false)
        {
            Propiedad = p_propiedad;
            Descendente = p_descendente;
        }

        public string Propiedad { get; }

        public bool Descendente { get; }
    }

    public static class ExtensionesDeFiltros
    {
        /// <summary>
        /// Filters, orders, then pages: page 0 (or none) gives every row, page n gives rows
        /// (n-1)*elementos to n*elementos-1.
        /// </summary>
        public static IQueryable<T> Aplica<T>(this IQueryable<T> p_consulta, Condicion? p_condicion, Ordenacion? p_orden, int? p_pagina, int? p_elementos)
        {
            var v_fila = Expression.Parameter(typeof(T), "p");
            if (p_condicion != null)
            {
                var v_propiedad = Expression.Property(v_fila, p_condicion.Propiedad);
                var v_valor = Expression.Constant(p_condicion.Valor, v_propiedad.Type);
                p_consulta = p_consulta.Where(Expression.Lambda<Func<T, bool>>(Expression.Equal(v_propiedad, v_valor), v_fila));
            }
            if (p_orden != null)
            {
                var v_clave = Expression.Lambda(Expression.Property(v_fila, p_orden.Propiedad), v_fila);
                var v_llamada = Expression.Call(typeof(Queryable), p_orden.Descendente ? nameof(Queryable.OrderByDescending) : nameof(Queryable.OrderBy),
                    new[] { typeof(T), v_clave.ReturnType }, p_consulta.Expression, Expression.Quote(v_clave));
                p_consulta = p_consulta.Provider.CreateQuery<T>(v_llamada);
            }
            if (p_pagina > 0 && p_elementos.HasValue)
            {
                p_consulta = p_consulta.Skip((p_pagina.Value - 1) * p_elementos.Value).Take(p_elementos.Value);
            }
            return p_consulta;
        }
    }
}
