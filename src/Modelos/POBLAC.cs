/*
 * Entity class for a town row with two navigation properties: PROVI is declared non-nullable and
 * GGCLASIF nullable. Cod_postal, Nombre and the classification and tax-zone codes are optional,
 * while Tr_poblac_sn is required. The nine Cfivazon_ columns have the same names as those on
 * PAISES.
 */
using System;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

/// <summary>
/// Town row keyed by country, province and town code.
/// </summary>
public class POBLAC
{
    public string Paises_cod { get; set; }

    public string Provi_cod { get; set; }

    public string Cod { get; set; }

    public string? Cod_postal { get; set; }

    public string? Nombre { get; set; }

    public string? Usrnom_cre { get; set; }

    public string? Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public string? Tip_zon { get; set; }

    public string? Ggclatip_zon { get; set; }

    public string? Ggclasif_zon { get; set; }

    public string Tr_poblac_sn { get; set; }

    public string? Cfivazon_cod { get; set; }

    public string? Cfivazon_vies { get; set; }

    public string? Cfivazon_part { get; set; }

    public string? Cfivazon_mino { get; set; }

    public string? Cfivazon_extr { get; set; }

    public string? Cfivazon_nac { get; set; }

    public string? Cfivazon_nacp { get; set; }

    public string? Cfivazon_cana { get; set; }

    public string? Cfivazon_otro { get; set; }

    /// <summary>
    /// Declared nullable, so a town may have no related GGCLASIF row, whereas PROVI below is not.
    /// </summary>
    public virtual GGCLASIF? GGCLASIF { get; set; }

    public virtual PROVI PROVI { get; set; }
}
