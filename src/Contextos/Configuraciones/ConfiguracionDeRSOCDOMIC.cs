/*
 * Maps the RSOCDOMIC entity onto its database table for Entity Framework Core within
 * ContextoDeDatos. The attribute registers the class as a singleton implementation of
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and the base class receives an
 * EntityTypeBuilder<RSOCDOMIC> in Configure. Configure sets the table, a composite key, three
 * indexes, column names and sizes, and two relationships to RSOCIAL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;
namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// As a singleton, one instance is shared across all contexts, so Configure must depend only on
    /// its builder argument and must not keep per-context state.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeRSOCDOMIC : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCDOMIC>
    {

        /// <summary>
        /// Returns the fixed ControladorBD.SPT104 value that the base configurator exposes for this
        /// entity.
        /// </summary>
        public override ControladorBD Controlador => ControladorBD.SPT104;

        public override void Configure(EntityTypeBuilder<RSOCDOMIC> entity)
        {

            entity.ToTable("RSOCDOMIC");

            // The key order is Rsocial_cod, then Cod, so lookups by key must pass the values in
            // that order.
            entity.HasKey(e => new { e.Rsocial_cod, e.Cod }).HasName("RSOCDOMIC_PK");

            entity.HasIndex(e => new { e.Bancoenti_cod, e.Bancosuc_cod }, "RSOCDOMIC_BANCOSUC_FK_I");

            entity.HasIndex(e => new { e.Paises_cod }, "RSOCDOMIC_PAISES_FK_I");

            entity.HasIndex(e => new { e.Rsocial_propi }, "RSOCDOMIC_RSOCIAL_PROPI_FK_I");

            // Because IsUnicode(false) is set, the column maps to a non-Unicode string type, and
            // HasMaxLength(20) caps values at 20 characters.
            entity.Property(e => e.Rsocial_cod).HasColumnName("RSOCIAL_COD").HasMaxLength(20).IsUnicode(false).IsRequired();

            entity.Property(e => e.Cod).HasColumnName("COD").HasMaxLength(4).IsUnicode(false).IsRequired();

            entity.Property(e => e.Bancoenti_cod).HasColumnName("BANCOENTI_COD").HasMaxLength(6).IsUnicode(false).IsRequired();

            entity.Property(e => e.Bancosuc_cod).HasColumnName("BANCOSUC_COD").HasMaxLength(6).IsUnicode(false).IsRequired();

            entity.Property(e => e.Digcontr).HasMaxLength(2).IsUnicode(false).HasColumnName("DIGCONTR");

            entity.Property(e => e.Ctacte).HasMaxLength(15).IsUnicode(false).HasColumnName("CTACTE");

            entity.Property(e => e.Usrnom_cre).HasMaxLength(30).IsUnicode(false).HasColumnName("USRNOM_CRE");

            entity.Property(e => e.Usrnom_mod).HasMaxLength(30).IsUnicode(false).HasColumnName("USRNOM_MOD");

            // Mapping to DATE tells the provider the exact column type instead of letting it infer
            // one from the CLR property.
            entity.Property(e => e.F_cre).HasColumnType("DATE").HasColumnName("F_CRE");

            entity.Property(e => e.F_mod).HasColumnType("DATE").HasColumnName("F_MOD");

            entity.Property(e => e.Iban).HasMaxLength(4).IsUnicode(false).HasColumnName("IBAN");

            entity.Property(e => e.Bic).HasMaxLength(11).IsUnicode(false).HasColumnName("BIC");

            entity.Property(e => e.F_baja).HasColumnType("DATE").HasColumnName("F_BAJA");

            entity.Property(e => e.Bancos_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("BANCOS_COD");

            entity.Property(e => e.Rsocial_propi).HasMaxLength(20).IsUnicode(false).HasColumnName("RSOCIAL_PROPI");

            entity.Property(e => e.Paises_cod).HasMaxLength(4).IsUnicode(false).HasColumnName("PAISES_COD");

            entity.Property(e => e.Cta_completa).HasMaxLength(30).IsUnicode(false).HasColumnName("CTA_COMPLETA");

            entity.Property(e => e.Nombre_cta_completa).HasMaxLength(40).IsUnicode(false).HasColumnName("NOMBRE_CTA_COMPLETA");

            entity.Property(e => e.Dir_cta_completa).HasMaxLength(80).IsUnicode(false).HasColumnName("DIR_CTA_COMPLETA");

            // With ClientCascade, deleting an RSOCIAL also deletes its RSOCDOMIC rows only when
            // those rows are tracked by the context. The database itself is not configured to
            // cascade.
            entity.HasOne(d => d.RSOCIAL).WithMany(p => p.RSOCDOMICs).HasForeignKey(d => new { d.Rsocial_cod }).OnDelete(DeleteBehavior.ClientCascade).HasConstraintName("RSOCDOMIC_RSOCIAL_FK");

            // With ClientSetNull, deleting the owning RSOCIAL sets Rsocial_propi to null only on
            // tracked rows, and the database is not set to null the column.
            entity.HasOne(d => d.RSOCIAL_RSOCIAL_PROPI_Navigation).WithMany(p => p.Inverse_RSOCDOMIC_RSOCIAL_PROPIs_Navigation).HasForeignKey(d => new { d.Rsocial_propi }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("RSOCDOMIC_RSOCIAL_PROPI_FK");
        }
    }
}
