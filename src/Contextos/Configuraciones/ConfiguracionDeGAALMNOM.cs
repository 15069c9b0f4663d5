/*
 * Maps the GAALMNOM entity onto its database table for the ContextoDeDatos context, setting its
 * composite key, named indexes, column names, lengths and defaults, and its five relationships.
 * The Servicio attribute registers the class as a singleton configurator for that context, and
 * Configure applies the whole mapping in one pass over the entity builder it receives. Most
 * relationships use composite foreign keys that reuse key columns, so changing a key column
 * touches several mappings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// As a singleton, one instance serves every resolution, so Configure should keep no per-call
    /// state in fields.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeGAALMNOM : ConfiguradorDeContextoBd<ContextoDeDatos, GAALMNOM>
    {
        public override ControladorBD Controlador => ControladorBD.Gestion;

        public override void Configure(EntityTypeBuilder<GAALMNOM> entity)
        {
            entity.ToTable("GAALMNOM");

            // A row is identified by group plus code together, so the same Cod may repeat under
            // different Empgrupo_cod values; HasName fixes the constraint name instead of letting
            // EF generate one.
            entity.HasKey(e => new { e.Empgrupo_cod, e.Cod })
                .HasName("GAALMNOM_PK");

            // Indexes come in pairs that differ only in the leading column, Empgrupo_opc or
            // Empgrupo_cod, and each name is set explicitly rather than generated.
            entity.HasIndex(e => new { e.Empgrupo_opc, e.Emp_propi }, "GAALMNOM_EMP_EMPROPI_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_propi }, "GAALMNOM_EMP_EMPROPI_FK_I_2");

            entity.HasIndex(e => new { e.Empgrupo_opc, e.Gaalmnom_reapr }, "GAALMNOM_GAALMNOM_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Cod, e.Gaubic_def }, "GAALMNOM_GAUBIC_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_opc, e.Tip_vc, e.Ggclipr_cli }, "GAALMNOM_GGCLIPR_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cli }, "GAALMNOM_GGCLIPR_FK_I_2");

            // IsUnicode(false) maps to a non-Unicode string column, and HasMaxLength caps its
            // length, here at 4 characters.
            entity.Property(e => e.Empgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("EMPGRUPO_COD");
            entity.Property(e => e.Cod)
                .HasMaxLength(6)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("COD");
            entity.Property(e => e.Descrip)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");
            // With a store default on this string, EF leaves the column out of an insert when the
            // property is null, so the database fills in 'S'.
            entity.Property(e => e.Exisdispo_sn)
                .HasDefaultValueSql("'S' ")
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("EXISDISPO_SN");
            entity.Property(e => e.Empgrupo_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_OPC");
            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC");
            // No length or Unicode setting is given, so the column type follows EF conventions for
            // the CLR property type.
            entity.Property(e => e.Ggclipr_cli).HasColumnName("GGCLIPR_CLI");
            entity.Property(e => e.Emp_propi)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMP_PROPI");
            // The DATE column type is set explicitly instead of the provider's default mapping for
            // the property.
            entity.Property(e => e.F_ultcontrol)
                .HasColumnType("DATE")
                .HasColumnName("F_ULTCONTROL");
            entity.Property(e => e.F_alta)
                .HasColumnType("DATE")
                .HasColumnName("F_ALTA");
            entity.Property(e => e.F_baja)
                .HasColumnType("DATE")
                .HasColumnName("F_BAJA");
            entity.Property(e => e.Gaalmnom_reapr)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("GAALMNOM_REAPR");
            entity.Property(e => e.Gaubic_def)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GAUBIC_DEF");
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
            entity.Property(e => e.Mrp_sn)
                .HasDefaultValueSql("'S' ")
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("MRP_SN");
            entity.Property(e => e.Lotes_sn)
                .HasDefaultValueSql("'S' ")
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("LOTES_SN");
            entity.Property(e => e.Existneg_sn)
                .HasDefaultValueSql("'N' ")
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("EXISTNEG_SN");
            // Unlike the other required _sn flags, this one has no default value, so it must be
            // set before saving a new row.
            entity.Property(e => e.Ubic_lote_unico_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("UBIC_LOTE_UNICO_SN");
            entity.Property(e => e.Sga_sn)
                .HasDefaultValueSql("'N' ")
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("SGA_SN");
            entity.Property(e => e.Sga_cond_gaubic_picking)
                .HasMaxLength(200)
                .IsUnicode(false)
                .HasColumnName("SGA_COND_GAUBIC_PICKING");
            entity.Property(e => e.Codigo_cip)
                .HasMaxLength(13)
                .IsUnicode(false)
                .HasColumnName("CODIGO_CIP");

            // With ClientSetNull, EF nulls the foreign key only on dependents it is tracking when
            // the principal is deleted; it does not configure a cascade.
            entity.HasOne(d => d.EMPGRUPO).WithMany(p => p.GAALMNOMs)
                .HasForeignKey(d => new { d.Empgrupo_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GAALMNOM_EMPGRUPO_FK");

            // Both columns are nullable, so the owner relationship is optional and applies only
            // when both values are present.
            entity.HasOne(d => d.EMP).WithMany(p => p.GAALMNOMs)
                .HasForeignKey(d => new { d.Empgrupo_opc, d.Emp_propi })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GAALMNOM_EMPROPI_FK");

            // This is a self-reference: Empgrupo_opc and Gaalmnom_reapr point at another GAALMNOM
            // key (Empgrupo_cod, Cod), and the inverse collection lists the rows that point at
            // this one.
            entity.HasOne(d => d.GAALMNOM_GAALMNOM_REAPR_Navigation).WithMany(p => p.Inverse_GAALMNOM_GAALMNOM_REAPRs_Navigation)
                .HasForeignKey(d => new { d.Empgrupo_opc, d.Gaalmnom_reapr })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GAALMNOM_GAALMNOM_FK");

            // Two of the three columns are this row's own key, so the referenced GAUBIC must share
            // its group and code; for example row (E1, A1) with Gaubic_def U1 references GAUBIC
            // key (E1, A1, U1).
            entity.HasOne(d => d.GAUBIC).WithMany(p => p.GAALMNOMs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Cod, d.Gaubic_def })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GAALMNOM_GAUBIC_FK");

            // The client or supplier is matched on three columns, so Tip_vc belongs to the
            // reference along with the group and the number.
            entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GAALMNOMs)
                .HasForeignKey(d => new { d.Empgrupo_opc, d.Tip_vc, d.Ggclipr_cli })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GAALMNOM_GGCLIPR_FK");
        }
    }
}
