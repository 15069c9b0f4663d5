/*
 * Maps the GPTRABTIP entity to its table in the ContextoDeDatos model through the EF Core fluent
 * API. Configure receives the entity's builder and declares the table, key and index, plus each
 * column's name, length, Unicode setting and default. The Servicio attribute names
 * IConfiguradorDeContextoBd<ContextoDeDatos> with a singleton lifetime, and Controlador returns
 * ControladorBD.ContextoDeDatos.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Clase de configuración del modelo de datos de Dalrazo que comprende el
/// procesamiento complementario de la tabla GPTRABTIP.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPTRABTIP:ConfiguradorDeContextoBd<ContextoDeDatos, GPTRABTIP>
{

    public override ControladorBD Controlador => ControladorBD.ContextoDeDatos;

    public override void Configure(EntityTypeBuilder<GPTRABTIP> entity)
    {
        entity.ToTable("GPTRABTIP");

        // The key is a single column, though it is written in the anonymous-type form used for
        // composite keys. HasName only fixes the name of the primary key constraint.
        entity.HasKey(e => new { e.Cod })
            .HasName("GPTRABTIP_PK");

        // This is a non-unique index on the classification code, named to match the database so
        // that generated migrations keep that name.
        entity.HasIndex(e => new { e.Gptrabclas_cod }, "GPTRABTIP_GPTRABCLAS_FK_I");

        entity.Property(e => e.Cod).HasColumnName("COD")
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired();

        // The three flags are required, one-character, non-Unicode columns. When an insert leaves
        // one of these strings null (its CLR default), EF Core omits it from the statement and the
        // database fills in 'S'.
        entity.Property(e => e.Sumatoper_sn).HasColumnName("SUMATOPER_SN")
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'S' ")
            .IsRequired();

        entity.Property(e => e.Sumatmaq_sn).HasColumnName("SUMATMAQ_SN")
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'S' ")
            .IsRequired();

        entity.Property(e => e.Sumacant_sn).HasColumnName("SUMACANT_SN")
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'S' ")
            .IsRequired();

        entity.Property(e => e.Descrip).HasColumnName("DESCRIP")
            .HasMaxLength(30)
            .IsUnicode(false);

        entity.Property(e => e.Gptrabclas_cod).HasColumnName("GPTRABCLAS_COD")
            .HasMaxLength(4)
            .IsUnicode(false);

        entity.Property(e => e.Usrnom_cre).HasColumnName("USRNOM_CRE")
            .HasMaxLength(30)
            .IsUnicode(false);

        entity.Property(e => e.Usrnom_mod).HasColumnName("USRNOM_MOD")
            .HasMaxLength(30)
            .IsUnicode(false);

        entity.Property(e => e.F_cre).HasColumnName("F_CRE")
            .HasColumnType("DATE");

        entity.Property(e => e.F_mod).HasColumnName("F_MOD")
            .HasColumnType("DATE");
    }

}
