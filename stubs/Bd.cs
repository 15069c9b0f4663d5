// Stand-in for the framework's database layer (Dalrazo.Bd.* and Dalrazo.EF.Servicios), which
// can't be had. The context runs on SQLite in place of the Oracle server.
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Dalrazo.Bd.Modelos
{
    /// <summary>
    /// The database drivers a configurator can name. The stand-in applies every configurator
    /// whatever driver it names.
    /// </summary>
    public enum ControladorBD
    {
        Sqlite,
        Oracle,
        Oracle12,
        OracleODAC,
        SqlServer,
        SQLServer,
        SQLSERVER,
        Sqlserver,
        MicrosoftDataSqlClient,
        Firebird,
        ContextoDeDatos,
        Dalrazo,
        DALRAZO,
        Integraciones,
        INTEGRACIONES,
        IntegracionesDeProcesos,
        Procesos,
        Gestion,
        GestionAdministrativa,
        Libre,
        SistemaDesarrollo,
        OperModPColProd,
        SBD01,
        SPT104,
        Abyf_prueba,
        Pelmeren_1,
        Telritix_pro
    }
}

namespace Dalrazo.Bd.Servicios
{
    /// <summary>
    /// A unit of work the repositories take; nothing calls a member of it.
    /// </summary>
    public interface IUnidadDeTrabajo
    {
    }
}

namespace Dalrazo.EF.Servicios
{
    using Dalrazo.Bd.Modelos;

    public interface IConfiguradorDeContextoBd<TContexto> where TContexto : DbContext
    {
        void Configura(ModelBuilder p_modelo);
    }

    /// <summary>
    /// Maps one entity of a context.
    /// </summary>
    public abstract class ConfiguradorDeContextoBd<TContexto, TEntidad> : IConfiguradorDeContextoBd<TContexto>, IEntityTypeConfiguration<TEntidad>
        where TContexto : DbContext
        where TEntidad : class
    {
        public virtual ControladorBD Controlador => default;

        public abstract void Configure(EntityTypeBuilder<TEntidad> entity);

        public void Configura(ModelBuilder p_modelo) => p_modelo.ApplyConfiguration(this);
    }

    /// <summary>
    /// A context whose model is the sum of the configurators handed to it.
    /// </summary>
    public abstract class ContextoBd<TContexto> : DbContext where TContexto : DbContext
    {
        private readonly IEnumerable<IConfiguradorDeContextoBd<TContexto>> configuradores;

        protected ContextoBd(DbContextOptions<TContexto> p_opciones, IEnumerable<IConfiguradorDeContextoBd<TContexto>> p_configuradores) : base(p_opciones)
        {
            configuradores = p_configuradores;
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var v_configurador in configuradores)
            {
                v_configurador.Configura(modelBuilder);
            }
            // Oracle's ROWID pseudo-column: the database gives it a value on insert and EF never
            // writes it.
            foreach (var v_propiedad in modelBuilder.Model.GetEntityTypes().Select(p => p.FindProperty("ROWID")).OfType<IMutableProperty>())
            {
                v_propiedad.ValueGenerated = ValueGenerated.OnAdd;
                v_propiedad.SetDefaultValueSql("(lower(hex(randomblob(16))))");
                v_propiedad.SetBeforeSaveBehavior(PropertySaveBehavior.Ignore);
                v_propiedad.SetAfterSaveBehavior(PropertySaveBehavior.Ignore);
            }
        }
    }
}
