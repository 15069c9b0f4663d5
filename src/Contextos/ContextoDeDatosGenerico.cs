/*
 * Builds an Entity Framework Core context whose model is assembled from a fixed list of entity
 * configuration classes. It can be constructed with typed options, which go straight to DbContext,
 * or with no arguments. OnModelCreating runs when EF Core first builds the model and is the only
 * place here where tables, keys and mappings are registered. An entity whose configuration is not
 * in that list is not part of the model.
 */
#region

using Microsoft.EntityFrameworkCore;
using Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

#endregion

namespace Dalrazo.Api.Integraciones.Procesos.Contextos;

/// <summary>
/// The type parameter must derive from ContextoDeDatos and sets the options type the second
/// constructor accepts, so a derived context receives DbContextOptions built for its own type.
/// </summary>
public class ContextoDeDatos<T> : DbContext where T : ContextoDeDatos
{
    /// <summary>
    /// Passes no options to DbContext, so the provider and connection have to be set elsewhere,
    /// such as in an OnConfiguring override, before the context is used.
    /// </summary>
    public ContextoDeDatos()
    {
    }

    /// <summary>
    /// Hands the options typed for T to DbContext unchanged. DbContextOptions&lt;T&gt; derives from
    /// DbContextOptions, so the base constructor accepts it.
    /// </summary>
    public ContextoDeDatos(DbContextOptions<T> options) : base(options)
    {
    }

    /// <summary>
    /// EF Core calls this when it builds the model for this context type, then caches that model
    /// and shares it with later instances of the same type. Changes here therefore only take effect
    /// when a new model is built.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Configurations are applied in call order. Where two configure the same entity or
        // property, the later call's settings take precedence, so reordering these lines can
        // change the mapping.
        modelBuilder.ApplyConfiguration(new ConfiguracionDePARAM());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeEMP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeEMPGRUPO());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeFACTULIN());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeFACTURAS());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeFACVTOSV());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeFPAGO());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGACLATIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGACLASIF());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLATIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLASIF());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAART());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAARTCLASI());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGACODBAR());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGACODTIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAUNIEQUIV());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAUNITIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLICLASI());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLICONTDEF());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLIPR());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGALBCAB());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGPEDCAB());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGOFECAB());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGALBLIN());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGPEDLIN());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGMENVIO());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGOFECAPIT());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGOFELIN());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGVAGENTE());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCCONDI());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCCONTAC());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCDIR());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCIAL());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGEMP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGATARIFTIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeUSRNOM());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGCLIIMPU());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCVACNOM());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCCONDI());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeRSOCDOMIC());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeEMPPARAM());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeCSALERTRAD());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAALMNOM());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAUBIC());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPSECC());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPMAQGRUPO());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPMAQ());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPOF());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPOFTIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPHORATIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPTRABTIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPOPER());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPHOFDIA());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPFASES());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPTURNOTIP());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAESTRUREV());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPARTFASES());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGPARTFACLA());
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGAALM());
        // Configurations are registered one by one rather than by scanning the assembly. A new
        // configuration class in the Configuraciones namespace is only mapped once it is also
        // added to this list.
        modelBuilder.ApplyConfiguration(new ConfiguracionDeGGAUTDOC());
    }
}
