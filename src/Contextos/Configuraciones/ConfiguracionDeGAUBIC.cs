/*
 * Maps GAUBIC objects onto the GAUBIC table for Entity Framework Core. Configure sets the table, a
 * three-column primary key, and column names, lengths and types. It also adds one relationship to
 * GAALMNOM whose foreign key reuses the first two key columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
#pragma warning disable IDE0130 // Namespace no coincide con la estructura de carpetas
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
    public class ConfiguracionDeGAUBIC : ConfiguradorDeContextoBd<ContextoDeDatos, GAUBIC>
    {
        public override ControladorBD Controlador => default;
        public override void Configure(EntityTypeBuilder<GAUBIC> entity)
        {
            entity.ToTable("GAUBIC");

            // A row is unique only by all three of Empgrupo_cod, Gaalmnom_cod and Cod, so the same
            // Cod can recur under another Gaalmnom_cod or Empgrupo_cod.
            entity.HasKey(e => new
            {
                e.Empgrupo_cod,
                e.Gaalmnom_cod,
                e.Cod
            })
            .HasName("GAUBIC_PK");

            entity.Property(e => e.Empgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_COD")
                .IsRequired(true);

            entity.Property(e => e.Gaalmnom_cod)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("GAALMNOM_COD")
                .IsRequired(true);

            entity.Property(e => e.Cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("COD")
                .IsRequired(true);

            entity.Property(e => e.Recorrido)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("RECORRIDO");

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

            entity.Property(e => e.F_baja)
                .HasColumnType("DATE")
                .HasColumnName("F_BAJA");

            entity.Property(e => e.Coordenada)
                .HasColumnName("COORDENADA");

            entity.Property(e => e.Recorrido_ent)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("RECORRIDO_ENT");

            // HasDefaultValueSql makes EF leave this column out of the INSERT when the property
            // holds its CLR default, so the database default applies.
            entity.Property(e => e.Num_max_gacaja)
                .HasDefaultValueSql("NULL")
                .HasColumnName("NUM_MAX_GACAJA");

            entity.Property(e => e.Zona)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("ZONA");

            // The foreign key reuses the first two primary-key columns, so a GAUBIC keyed ('G1',
            // 'W01', 'U10') belongs to the GAALMNOM keyed ('G1', 'W01'). Both columns are
            // required, which makes the relationship required, and ClientSetNull leaves deletes
            // uncascaded in the database.
            entity.HasOne(d => d.GAALMNOM)
                .WithMany(p => p.GAUBICs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Gaalmnom_cod
                })
                .HasConstraintName("GAUBIC_GAALMNOM_FK")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
#pragma warning restore IDE0130 // Namespace no coincide con la estructura de carpetas
}
