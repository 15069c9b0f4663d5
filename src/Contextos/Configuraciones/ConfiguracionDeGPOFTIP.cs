/*
 * Maps the GPOFTIP entity onto the SQL Server table of the same name for ContextoDeDatos, setting
 * its composite key, indexes, column names, sizes, defaults and links to the EMP, GAALMNOM and
 * GPOPER entities. The class is registered through its attribute under the context's configurator
 * interface, and its Configure method receives the entity builder for GPOFTIP.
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
/// Registered as a singleton; it has no fields, so the one shared instance keeps no state between
/// calls.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPOFTIP : ConfiguradorDeContextoBd<ContextoDeDatos, GPOFTIP>
{

    /// <summary>
    /// Ties this mapping to SQL Server.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.SQLServer;

    public override void Configure(EntityTypeBuilder<GPOFTIP> entity)
    {
        entity.ToTable("GPOFTIP");

        // The key order is Emp_cod, Empgrupo_cod, Cod, while the indexes and foreign keys below
        // lead with Empgrupo_cod. Changing it renames nothing but alters the key order EF expects.
        entity.HasKey(e => new { e.Emp_cod, e.Empgrupo_cod, e.Cod })
            .HasName("GPOFTIP_PK");

        // Each index lists columns in its own order, and a lookup can use it only through a
        // leading prefix. For example, this one serves filters on Empgrupo_cod or on Empgrupo_cod
        // plus Emp_cod, but not on Cfccosto_cod alone.
        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cfcctip_cod, e.Cfccosto_cod }, "GPOFTIP_CFCCOSTO_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_cod }, "GPOFTIP_GAALMNOM_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_2cal }, "GPOFTIP_GAALMNOM_2CAL_FK_I");

        entity.HasIndex(e => new { e.Gamovtip_cod }, "GPOFTIP_GAMOVTIP_FK_I");

        entity.HasIndex(e => new { e.Gamovtip_sfab }, "GPOFTIP_GAMOVTIP_SFAB_FK_I");

        entity.HasIndex(e => new { e.Ggestado_tip_vcap, e.Ggestado_cod }, "GPOFTIP_GGESTADO_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoper_cod }, "GPOFTIP_GPOPER_FK_I");

        // IsUnicode(false) with HasMaxLength(4) gives a non-Unicode column of four characters. EF
        // does not check the length itself, so the database applies it on save.
        entity.Property(e => e.Emp_cod)
            .IsRequired()
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("EMP_COD");

        entity.Property(e => e.Empgrupo_cod)
            .IsRequired()
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("EMPGRUPO_COD");

        entity.Property(e => e.Cod)
            .IsRequired()
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("COD");

        entity.Property(e => e.Descrip)
            .IsUnicode(false)
            .HasMaxLength(25)
            .HasColumnName("DESCRIP");

        // These properties have no type, size or Unicode setting, so EF maps them by convention
        // from their CLR types.
        entity.Property(e => e.N_proxof).HasColumnName("N_PROXOF");

        entity.Property(e => e.Empgrupo_opc)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("EMPGRUPO_OPC");

        entity.Property(e => e.Emp_opc)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("EMP_OPC");

        entity.Property(e => e.Cfcctip_cod)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("CFCCTIP_COD");

        entity.Property(e => e.Cfccosto_cod)
            .IsUnicode(false)
            .HasMaxLength(15)
            .HasColumnName("CFCCOSTO_COD");

        entity.Property(e => e.Ruta).HasColumnName("RUTA");

        entity.Property(e => e.Opcion).HasColumnName("OPCION");

        entity.Property(e => e.Gaalmnom_cod)
            .IsUnicode(false)
            .HasMaxLength(6)
            .HasColumnName("GAALMNOM_COD");

        entity.Property(e => e.Gaalmnom_2cal)
            .IsUnicode(false)
            .HasMaxLength(6)
            .HasColumnName("GAALMNOM_2CAL");

        entity.Property(e => e.Usrnom_cre)
            .IsUnicode(false)
            .HasMaxLength(30)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .IsUnicode(false)
            .HasMaxLength(30)
            .HasColumnName("USRNOM_MOD");

        // The DATE column keeps no time of day, so any time part set on F_cre does not survive the
        // save. F_mod below works the same way.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        // Gpoper_cod is the third column of the GPOPER foreign key at the end, so its size and
        // type must match that key's column.
        entity.Property(e => e.Gpoper_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("GPOPER_COD");

        entity.Property(e => e.Ggestado_tip_vcap)
            .IsUnicode(false)
            .HasMaxLength(1)
            .HasColumnName("GGESTADO_TIP_VCAP");

        entity.Property(e => e.Ggestado_cod)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("GGESTADO_COD");

        // HasDefaultValueSql leaves the value to the database. If Dispon_sn is null on insert, EF
        // omits the column and the database stores 'S'.
        entity.Property(e => e.Dispon_sn)
            .IsRequired()
            .IsUnicode(false)
            .HasMaxLength(1)
            .HasDefaultValueSql("'S' ")
            .HasColumnName("DISPON_SN");

        entity.Property(e => e.Gamovtip_cod)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("GAMOVTIP_COD");

        // Same default rule as Dispon_sn: a null Planif_sn on insert becomes 'S' in the database.
        entity.Property(e => e.Planif_sn)
            .IsRequired()
            .IsUnicode(false)
            .HasMaxLength(1)
            .HasDefaultValueSql("'S' ")
            .HasColumnName("PLANIF_SN");

        entity.Property(e => e.Gamovtip_sfab)
            .IsUnicode(false)
            .HasMaxLength(4)
            .HasColumnName("GAMOVTIP_SFAB");

        entity.Property(e => e.Gpofcier_precier_tip)
            .IsUnicode(false)
            .HasMaxLength(8)
            .HasColumnName("GPOFCIER_PRECIER_TIP");

        // ClientSetNull gives the database constraint no cascade action. When the principal is
        // deleted, EF sets the foreign key to null only on dependents it is tracking.
        entity.HasOne(d => d.EMP).WithMany(p => p.GPOFTIPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPOFTIP_EMP_FK");

        // Both this link and the next point at GAALMNOM through Empgrupo_cod. Each uses its own
        // navigation and inverse collection so EF can tell them apart.
        entity.HasOne(d => d.GAALMNOM).WithMany(p => p.GPOFTIPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPOFTIP_GAALMNOM_FK");

        entity.HasOne(d => d.GAALMNOM_GAALMNOM_2CAL_Navigation).WithMany(p => p.Inverse_GPOFTIP_GAALMNOM_2CALs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_2cal })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPOFTIP_GAALMNOM_2CAL_FK");

        // Three-part key into GPOPER, in the same column order as the GPOFTIP_GPOPER_FK_I index.
        entity.HasOne(d => d.GPOPER).WithMany(p => p.GPOFTIPs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpoper_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GPOFTIP_GPOPER_FK");
    }
}
