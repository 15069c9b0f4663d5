/*
 * Maps the GPARTFACLA entity onto the Firebird table of the same name for EF Core, setting its
 * six-column composite key, one index, column names, lengths and types, and three relationships.
 * The Servicio attribute registers the class as a singleton
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Controlador reports Firebird.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPARTFACLA :
    ConfiguradorDeContextoBd<ContextoDeDatos, GPARTFACLA>
{
    public override ControladorBD Controlador => ControladorBD.Firebird;

    public override void Configure(EntityTypeBuilder<GPARTFACLA> entity)
    {
        entity.ToTable("GPARTFACLA");

        // Rows are identified by all six columns together, so two rows may share any five of them;
        // the constraint is named GPARTFACLA_PK.
        entity.HasKey(e => new
        {
            e.Empgrupo_cod,
            e.Gaart_cod,
            e.Fase,
            e.Ruta,
            e.F_revision,
            e.Gaclatip_cod
        }).HasName("GPARTFACLA_PK");

        // Column order matches the two-column foreign key to GACLASIF below.
        entity.HasIndex(e => new
        {
            e.Gaclatip_cod,
            e.Gaclasif_cod
        }, "GPARTFACLA_GACLASIF_FK_I");

        // IsUnicode(false) with HasMaxLength gives a non-Unicode column of at most 4 characters,
        // and IsRequired makes it non-nullable.
        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Gaart_cod)
            .HasMaxLength(20)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GAART_COD");
        entity.Property(e => e.Fase).HasColumnName("FASE");
        entity.Property(e => e.Ruta).HasColumnName("RUTA");
        entity.Property(e => e.F_revision)
            .HasColumnType("DATE")
            .HasColumnName("F_REVISION");
        entity.Property(e => e.Gaclatip_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GACLATIP_COD");
        entity.Property(e => e.Gaclasif_cod)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("GACLASIF_COD");
        // With a SQL default, EF omits the column on insert when the property is null, letting the
        // database store 'N'.
        entity.Property(e => e.Gen_formula_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N'")
            .HasColumnName("GEN_FORMULA_SN");
        entity.Property(e => e.Valor)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("VALOR");
        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");
        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        // ClientSetNull acts only on tracked entities, nulling their foreign keys when the
        // principal is deleted; no database cascade is configured.
        entity.HasOne(d => d.GACLASIF)
            .WithMany(p => p.GPARTFACLAs)
            .HasForeignKey(d => new { d.Gaclatip_cod, d.Gaclasif_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPARTFACLA_GACLASIF_FK");

        entity.HasOne(d => d.GACLATIP)
            .WithMany(p => p.GPARTFACLAs)
            .HasForeignKey(d => new { d.Gaclatip_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPARTFACLA_GACLATIP_FK");

        // The foreign key reuses the first five key columns, so each row belongs to the GPARTFASES
        // row sharing them; ClientCascade deletes tracked rows with their principal.
        entity.HasOne(d => d.GPARTFASES)
            .WithMany(p => p.GPARTFACLAs)
            .HasForeignKey(d => new
            {
                d.Empgrupo_cod,
                d.Gaart_cod,
                d.Fase,
                d.Ruta,
                d.F_revision
            })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GPARTFACLA_GPARTFASES_PK");
    }
}
