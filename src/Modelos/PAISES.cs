/*
 * Entity class for a country row that holds a collection of its provinces. Cod, Idiomas_cod,
 * Monedas_cod, Rup_ue and Sepa are declared non-nullable strings, and the other columns are
 * optional. PROVIs starts as an empty HashSet, so a new country can be enumerated or given
 * provinces without a null check.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

/// <summary>
/// Country row keyed by its code; provinces carry that code as their country part.
/// </summary>
public class PAISES
{
    public string Cod { get; set; }

    public string? Nombre { get; set; }

    public string Idiomas_cod { get; set; }

    public string Monedas_cod { get; set; }

    public string? Cee_cod { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Cfivatip_cod { get; set; }

    public string? Iso_cod { get; set; }

    /// <summary>
    /// Cfivazon_cod and the eight Cfivazon_ variants below it repeat, name for name, in POBLAC.
    /// </summary>
    public string? Cfivazon_cod { get; set; }

    public string? Prefijo_tel { get; set; }

    public string Rup_ue { get; set; }

    public string Sepa { get; set; }

    public string? Cfivazon_vies { get; set; }

    public string? Cfivazon_part { get; set; }

    public string? Cfivazon_mino { get; set; }

    public string? Cfivazon_extr { get; set; }

    public string? Cfivazon_nac { get; set; }

    public string? Cfivazon_nacp { get; set; }

    public string? Cfivazon_cana { get; set; }

    public string? Cfivazon_otro { get; set; }

    public virtual ICollection<PROVI> PROVIs { get; set; } = new HashSet<PROVI>();
}
