/*
 * Maps the PROVI entity onto the PROVI table: a composite key of country code plus code, one named
 * index per Cfivazon column, and column names, lengths and non-Unicode storage for every string
 * property. It also sets DATE types for the two date columns and a relation to PAISES. The
 * Servicio attribute registers the class as a singleton behind
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Controlador ties it to
 * ControladorBD.Integraciones.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using Microsoft.Extensions.Configuration;

using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDePROVI : ConfiguradorDeContextoBd<ContextoDeDatos, PROVI>
{
    public override ControladorBD Controlador => ControladorBD.Integraciones;

    public override void Configure(EntityTypeBuilder<PROVI> entity)
    {
        entity.ToTable("PROVI");

        // Key order is Paises_cod then Cod, so a Cod is unique only within one country: rows
        // ("ES","01") and ("FR","01") can coexist.
        entity.HasKey(e => new { Paises_cod = e.Paises_cod, Cod = e.Cod })
            .HasName("PROVI_PK");
        // None of these calls uses IsUnique, so each index is a non-unique single-column index,
        // named explicitly to match the database's own index names.
        entity.HasIndex(e => new { Cfivazon_cana = e.Cfivazon_cana }, "PROVI_CFIVAZON_CANA_FK_I");
        entity.HasIndex(e => new { Cfivazon_extr = e.Cfivazon_extr }, "PROVI_CFIVAZON_EXTR_FK_I");
        entity.HasIndex(e => new { Cfivazon_cod = e.Cfivazon_cod }, "PROVI_CFIVAZON_FK_I");
        entity.HasIndex(e => new { Cfivazon_mino = e.Cfivazon_mino }, "PROVI_CFIVAZON_MINO_FK_I");
        entity.HasIndex(e => new { Cfivazon_nac = e.Cfivazon_nac }, "PROVI_CFIVAZON_NAC_FK_I");
        entity.HasIndex(e => new { Cfivazon_nacp = e.Cfivazon_nacp }, "PROVI_CFIVAZON_NACP_FK_I");
        entity.HasIndex(e => new { Cfivazon_otro = e.Cfivazon_otro }, "PROVI_CFIVAZON_OTRO_FK_I");
        entity.HasIndex(e => new { Cfivazon_part = e.Cfivazon_part }, "PROVI_CFIVAZON_PART_FK_I");
        entity.HasIndex(e => new { Cfivazon_vies = e.Cfivazon_vies }, "PROVI_CFIVAZON_VIES_FK_I");

        // Both key parts are required, limited to 4 characters and mapped as non-Unicode strings,
        // the same shape as the Cfivazon columns below.
        entity.Property(e => e.Paises_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("PAISES_COD")
            .IsRequired();
        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("COD")
            .IsRequired();
        // Without IsRequired, whether NOMBRE accepts null follows the declared type of the Nombre
        // property.
        entity.Property(e => e.Nombre)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("NOMBRE");
        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");
        // HasColumnType("DATE") replaces the provider's default mapping for this date property;
        // F_MOD below uses the same column type.
        entity.Property(e => e.F_cre)
            .HasColumnName("F_CRE")
            .HasColumnType("DATE");
        entity.Property(e => e.F_mod)
            .HasColumnName("F_MOD")
            .HasColumnType("DATE");
        // Every Cfivazon column uses the same 4-character non-Unicode mapping, and each one is
        // also covered by one of the named indexes above.
        entity.Property(e => e.Cfivazon_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFIVAZON_COD");
        // REGION_ISO_COD allows up to 10 characters and has no index.
        entity.Property(e => e.Region_iso_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("REGION_ISO_COD");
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
        entity.Property(e => e.Cfivazon_otro)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("CFIVAZON_OTRO");

        // ClientSetNull stops EF from cascading a country delete to its provinces. EF instead
        // nulls the foreign key on tracked PROVI rows, and the database enforces PROVI_PAISES_FK.
        entity.HasOne(d => d.PAISES).WithMany(p => p.PROVIs)
            .HasForeignKey(d => new { Paises_cod = d.Paises_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("PROVI_PAISES_FK");
    }
}
