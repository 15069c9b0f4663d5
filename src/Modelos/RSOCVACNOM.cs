/*
 * Entity class for RSOCVACNOM rows. It holds Rsocial_cod, Cod, Descrip and the Usrnom and F_
 * fields, a reference to one RSOCIAL, and collections of GGCLIPR, GGALBCAB, GGPEDCAB, GGOFECAB and
 * GGEMP entities.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Integraciones.Procesos.Modelos;

public class RSOCVACNOM
{
    public RSOCVACNOM()
    {
    }

    /// <summary>
    /// Fills only Rsocial_cod and Cod; every other property keeps its default.
    /// </summary>
    public RSOCVACNOM(string p_rsocial_cod, string p_cod)
    {
        Rsocial_cod = p_rsocial_cod;
        Cod = p_cod;
    }

    public string Rsocial_cod { get; set; }

    public string Cod { get; set; }

    public string Descrip { get; set; }

    public string Usrnom_cre { get; set; }

    public string Usrnom_mod { get; set; }

    public DateTime? F_cre { get; set; }

    public DateTime? F_mod { get; set; }

    public virtual RSOCIAL RSOCIAL { get; set; }

    /// <summary>
    /// Collections start as empty HashSet instances, so code can add to them before anything is
    /// loaded without a null check.
    /// </summary>
    public virtual ICollection<GGCLIPR> GGCLIPRs { get; set; } = new HashSet<GGCLIPR>();

    public virtual ICollection<GGALBCAB> GGALBCABs { get; set; } = new HashSet<GGALBCAB>();

    public virtual ICollection<GGPEDCAB> GGPEDCABs { get; set; } = new HashSet<GGPEDCAB>();

    public virtual ICollection<GGOFECAB> GGOFECABs { get; set; } = new HashSet<GGOFECAB>();

    public virtual ICollection<GGEMP> GGEMPs { get; set; } = new HashSet<GGEMP>();
}
