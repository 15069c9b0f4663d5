/*
 * Describes to EF Core how the RSOCDIR entity maps onto the RSOCDIR table for ContextoDeDatos. The
 * class is registered as a singleton configurator and tied to ControladorBD.Procesos through its
 * Controlador property. Configure declares, in order, the composite key, five named indexes, the
 * column name, length and encoding of each property, and four foreign key relationships. Three of
 * those relationships point to RSOCIAL or to lookup entities, and the fourth is a second link to
 * RSOCIAL. Nothing here reads or writes data; it only shapes the model that EF Core builds.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// The attribute registers the class under the configurator interface with singleton lifetime.
    /// A single shared instance is enough because the class declares no fields.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeRSOCDIR : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCDIR>
    {
        #region "Propiedades Heredadas"
        public override ControladorBD Controlador => ControladorBD.Procesos;
        #endregion //Propiedades Heredadas

        #region "Metodos Heredados"
        /// <summary>
        /// Every call on the builder adds to the model description. Property, index and key names
        /// must match the existing table and constraint names exactly, or queries will target
        /// columns that do not exist.
        /// </summary>
        public override void Configure(EntityTypeBuilder<RSOCDIR> entity)
        {
            entity.ToTable("RSOCDIR");

            // The key is the pair Rsocial_cod plus Cod, so the same Cod can appear under different
            // Rsocial_cod values. For example, ("A1", "001") and ("B2", "001") are two distinct
            // rows. HasName fixes the constraint name instead of using the EF Core default.
            entity.HasKey(e => new { e.Rsocial_cod, e.Cod })
                .HasName("RSOCDIR_PK");

            // The index names follow the table's _FK_I pattern. The column order inside each
            // anonymous object is the index column order, so reordering the members changes the
            // index definition.
            entity.HasIndex(e => new { e.Empgrupo_albtip, e.Tip_vc_albtip, e.Ggalbtip_cod }, "RSOCDIR_GGALBTIP_FK_I");

            entity.HasIndex(e => new { e.Tip_vc, e.Ggclatip_cod, e.Ggclasif_cod }, "RSOCDIR_GGCLASIF_FK_I");

            entity.HasIndex(e => new { e.Ggmenvio_cod }, "RSOCDIR_GGMENVIO_FK_I");

            entity.HasIndex(e => new { e.Paises_cod, e.Provi_cod, e.Poblac_cod }, "RSOCDIR_POBLAC_FK_I");

            entity.HasIndex(e => new { e.Rsocial_origen }, "RSOCDIR_RSOCIAL_ORIGEN_FK_I");

            // IsUnicode(false) maps each string to a non-Unicode column type. HasMaxLength caps
            // its length, and IsRequired makes the column non-nullable; only this column and Cod
            // are marked that way. The length of 20 matches Rsocial_origen, which also refers to
            // RSOCIAL.
            entity.Property(e => e.Rsocial_cod)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("RSOCIAL_COD")
                .IsRequired();
            entity.Property(e => e.Cod)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("COD")
                .IsRequired();
            entity.Property(e => e.Nombre)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("NOMBRE");
            entity.Property(e => e.Dir)
                .HasMaxLength(80)
                .IsUnicode(false)
                .HasColumnName("DIR");
            entity.Property(e => e.Cod_postal)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("COD_POSTAL");
            entity.Property(e => e.Paises_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("PAISES_COD");
            entity.Property(e => e.Provi_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("PROVI_COD");
            entity.Property(e => e.Poblac_cod)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("POBLAC_COD");
            entity.Property(e => e.Poblac_nom)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("POBLAC_NOM");
            entity.Property(e => e.Apartado)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("APARTADO");
            entity.Property(e => e.Telefonos)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("TELEFONOS");
            entity.Property(e => e.Telefax)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("TELEFAX");
            entity.Property(e => e.Edi)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("EDI");
            // Tip_vc, Ggclatip_cod and Ggclasif_cod together form the three-part foreign key to
            // GGCLASIF that is configured below.
            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC");
            entity.Property(e => e.Ggclatip_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLATIP_COD");
            entity.Property(e => e.Ggclasif_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLASIF_COD");
            entity.Property(e => e.Empgrupo_albtip)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_ALBTIP");
            entity.Property(e => e.Tip_vc_albtip)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC_ALBTIP");
            entity.Property(e => e.Ggalbtip_cod)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("GGALBTIP_COD");
            entity.Property(e => e.Usrnom_cre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_CRE");
            entity.Property(e => e.Usrnom_mod)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_MOD");
            // HasColumnType("DATE") sets the store type explicitly rather than leaving it to the
            // provider's default mapping for the property's type.
            entity.Property(e => e.F_cre)
                .HasColumnType("DATE")
                .HasColumnName("F_CRE");
            entity.Property(e => e.F_mod)
                .HasColumnType("DATE")
                .HasColumnName("F_MOD");
            entity.Property(e => e.E_mail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("E_MAIL");
            entity.Property(e => e.Ggmenvio_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GGMENVIO_COD");
            entity.Property(e => e.Rsocial_origen)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("RSOCIAL_ORIGEN");
            entity.Property(e => e.Telefdig)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("TELEFDIG");
            entity.Property(e => e.Latitud_c)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("LATITUD_C");
            entity.Property(e => e.Longitud_c)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("LONGITUD_C");
            // Only the column names are set for LATITUD and LONGITUD, so their store types come
            // from the property types by convention. The string columns Latitud_c and Longitud_c
            // hold up to 30 characters each.
            entity.Property(e => e.Latitud).HasColumnName("LATITUD");
            entity.Property(e => e.Longitud).HasColumnName("LONGITUD");
            entity.Property(e => e.F_baja).HasColumnType("DATE").HasColumnName("F_BAJA");
            entity.Property(e => e.Sf_rsocdir)
                .HasMaxLength(18)
                .IsUnicode(false)
                .HasColumnName("SF_RSOCDIR");

            // With ClientSetNull, deleting a tracked GGCLASIF makes EF Core set the three foreign
            // key properties to null on tracked RSOCDIR rows. No cascade action is configured on
            // the database constraint.
            entity.HasOne(d => d.GGCLASIF)
                .WithMany(p => p.RSOCDIRs)
                .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_cod, d.Ggclasif_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("RSOCDIR_GGCLASIF_FK");

            // The shipping-method relationship uses the same client-side set-null rule, applied to
            // the single column Ggmenvio_cod.
            entity.HasOne(d => d.GGMENVIO)
                .WithMany(p => p.RSOCDIRs)
                .HasForeignKey(d => new { d.Ggmenvio_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("RSOCDIR_GGMENVIO_FK");

            // ClientCascade makes EF Core delete tracked RSOCDIR rows when their RSOCIAL is
            // deleted. Setting Rsocial_cod to null could not work here, because it is part of the
            // required key.
            entity.HasOne(d => d.RSOCIAL)
                .WithMany(p => p.RSOCDIRs)
                .HasForeignKey(d => new { d.Rsocial_cod })
                .OnDelete(DeleteBehavior.ClientCascade)
                .HasConstraintName("RSOCDIR_RSOCIAL_FK");

            // This is a second relationship to RSOCIAL, through Rsocial_origen. Naming both
            // navigations keeps EF Core from pairing it with the RSOCIAL relationship above, since
            // both point to the same principal type.
            entity.HasOne(d => d.RSOCIAL_RSOCIAL_ORIGEN_Navigation)
                .WithMany(p => p.Inverse_RSOCDIR_RSOCIAL_ORIGENs_Navigation)
                .HasForeignKey(d => new { d.Rsocial_origen })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("RSOCDIR_RSOCIAL_ORIGEN_FK");

        }
        #endregion //Metodos Heredados
    }
}
