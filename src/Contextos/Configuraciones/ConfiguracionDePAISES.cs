/*
 * Maps the PAISES entity onto the Oracle table of the same name for the ContextoDeDatos Entity
 * Framework Core model. Configure receives the entity builder and, in one pass, declares the
 * single-column primary key, a named index on each code column, and each column's name, length,
 * encoding, nullability and database default. The class holds no state and declares no
 * relationships here, so the Cfivazon, Idiomas and Monedas codes are plain string columns in this
 * mapping.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// The attribute pairs the class with IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt; and a
    /// singleton lifetime, which suits a configurator that keeps no per-call state.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDePAISES : ConfiguradorDeContextoBd<ContextoDeDatos, PAISES>
    {
        /// <summary>
        /// Returns Oracle as the controller for this mapping; the DATE column types and quoted
        /// default literals below are written for that target.
        /// </summary>
        public override ControladorBD Controlador => ControladorBD.Oracle;


        public override void Configure(EntityTypeBuilder<PAISES> entity)
        {
            entity.ToTable("PAISES");

            // A one-member anonymous type gives a single-column key on Cod, and HasName sets the
            // key constraint name to PAIS_PK.
            entity.HasKey(e => new { e.Cod })
                    .HasName("PAIS_PK");

            // These calls only give names and columns to indexes on the code columns; no
            // navigation or foreign key is configured for them here, so EF does not join through
            // these codes.
            entity.HasIndex(e => new { e.Cfivatip_cod }, "PAISES_CFIVATIP_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_cana }, "PAISES_CFIVAZON_CANA_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_extr }, "PAISES_CFIVAZON_EXTR_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_cod }, "PAISES_CFIVAZON_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_mino }, "PAISES_CFIVAZON_MINO_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_nac }, "PAISES_CFIVAZON_NAC_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_nacp }, "PAISES_CFIVAZON_NACP_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_otro }, "PAISES_CFIVAZON_OTRO_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_part }, "PAISES_CFIVAZON_PART_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_vies }, "PAISES_CFIVAZON_VIES_FK_I");

            entity.HasIndex(e => new { e.Idiomas_cod }, "PAISES_IDIOMAS_FK_I");

            entity.HasIndex(e => new { e.Monedas_cod }, "PAISES_MONEDAS_FK_I");

            // Cod is required and at most 4 characters; IsUnicode(false) makes the provider use a
            // non-national string type, and EF does not trim longer values, so the database
            // rejects them.
            entity.Property(e => e.Cod)
                .HasMaxLength(4)
                .IsUnicode(false)
            .IsRequired()
                .HasColumnName("COD");
            entity.Property(e => e.Nombre)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("NOMBRE");
            entity.Property(e => e.Idiomas_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
            .IsRequired()
                .HasColumnName("IDIOMAS_COD");
            entity.Property(e => e.Monedas_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
            .IsRequired()
                .HasColumnName("MONEDAS_COD");
            entity.Property(e => e.Cee_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CEE_COD");
            entity.Property(e => e.Usrnom_cre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_CRE");
            entity.Property(e => e.Usrnom_mod)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_MOD");
            // The audit dates are mapped explicitly to DATE and have no default, so EF sends
            // whatever the caller assigns.
            entity.Property(e => e.F_cre)
                .HasColumnType("DATE")
                .HasColumnName("F_CRE");
            entity.Property(e => e.F_mod)
                .HasColumnType("DATE")
                .HasColumnName("F_MOD");
            entity.Property(e => e.Cfivatip_cod)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasColumnName("CFIVATIP_COD");
            entity.Property(e => e.Iso_cod)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasColumnName("ISO_COD");
            entity.Property(e => e.Cfivazon_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_COD");
            entity.Property(e => e.Prefijo_tel)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("PREFIJO_TEL");
            // HasDefaultValueSql makes Rup_ue generated on add: when a new entity leaves it null,
            // EF omits the column from the INSERT and Oracle stores N, while any assigned value,
            // including N, is sent as is; Sepa follows the same rule.
            entity.Property(e => e.Rup_ue)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'N' ")
                .IsRequired()
                .HasColumnName("RUP_UE");
            entity.Property(e => e.Sepa)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'N' ")
                .IsRequired()
                .HasColumnName("SEPA");
            entity.Property(e => e.Cfivazon_vies)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_VIES");
            entity.Property(e => e.Cfivazon_part)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_PART");
            entity.Property(e => e.Cfivazon_mino)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_MINO");
            entity.Property(e => e.Cfivazon_extr)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_EXTR");
            entity.Property(e => e.Cfivazon_nac)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_NAC");
            entity.Property(e => e.Cfivazon_nacp)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_NACP");
            entity.Property(e => e.Cfivazon_cana)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_CANA");
            // Cfivazon_otro, like the other Cfivazon columns, is an optional 4-character code, the
            // same width as Cfivazon_cod.
            entity.Property(e => e.Cfivazon_otro)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_OTRO");
        }
    }
}
