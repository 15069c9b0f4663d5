/*
 * Maps the GPOF entity onto the GPOF table for EF Core: a four-column composite key, thirteen
 * named indexes, column names, lengths and store types, three database-side defaults, and eight
 * foreign-key relationships, one of them back to GPOF itself. Configure applies these in order:
 * table, key, indexes, properties, then relationships. Empgrupo_cod and Emp_cod belong to the
 * primary key and also to most foreign keys, so one stored value takes part in many joins.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    
/// <summary>
/// The attribute names the IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt; interface as the
/// service type, so consumers resolve this class through that interface rather than through its
/// concrete type.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
    public  class ConfiguracionDeGPOF : ConfiguradorDeContextoBd<ContextoDeDatos, GPOF>
    {
        /// <summary>
        /// Binds the mapping to the Telritix_pro database controller.
        /// </summary>
        public  override ControladorBD Controlador => ControladorBD.Telritix_pro;
        /// <summary>
        /// Receives the builder for GPOF and only declares model metadata; nothing here touches
        /// data, so every change shows up in the model and in any migration built from it.
        /// </summary>
        public  override void Configure(EntityTypeBuilder<GPOF> entity)
        {
            entity.ToTable("GPOF");

            // Composite keys get no value generation by EF Core convention, so callers must set
            // all four parts, N_orden included, before inserting; HasName fixes the constraint
            // name instead of the generated default.
            entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden })
                .HasName("GPOF_PK");

            // Each index lists its columns in the order given, and that order decides which
            // leading-column lookups the index can serve; the explicit names keep the model
            // matching the existing database objects.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaart_cod, e.Gaalmnom_cod }, "GPOF_GAALM_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaalmnom_cod }, "GPOF_GAALMNOM_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod }, "GPOF_GGCLIPR_FK_I");

            entity.HasIndex(e => new { e.Ggestado_tip_vcap, e.Ggestado_cod, e.Empgrupo_cod, e.Emp_cod }, "GPOF_GGESTADO_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Ggestcampa_cod, e.Hist_sn }, "GPOF_GGESTCAMPA_EMP_I");

            entity.HasIndex(e => e.Ggestcampa_cod, "GPOF_GGESTCAMPA_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.N_pedido }, "GPOF_GGPEDCAB_FK_I");

            // Covers the self-referencing foreign key declared at the end, in the same column
            // order as that key.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpof_gpoftip_cod, e.Gpof_n_orden }, "GPOF_GPOF_FK_I");

            // The columns start with Emp_cod, then Empgrupo_cod, matching the column order of the
            // GPOFTIP foreign key below rather than the primary key.
            entity.HasIndex(e => new { e.Emp_cod, e.Empgrupo_cod, e.Gpoftip_cod }, "GPOF_GPOFTIP_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoper_cod }, "GPOF_GPOPER_FK_I");

            entity.HasIndex(e => new { e.Hist_sn, e.Gaart_cod, e.Gaalmnom_cod, e.Empgrupo_cod }, "GPOF_HIST_GAALM_I");

            entity.HasIndex(e => new { e.Hist_sn, e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden }, "GPOF_HIST_I");

            entity.HasIndex(e => new { e.Tipo_planif, e.Hist_sn, e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden }, "GPOF_PLANIF_I");

            // IsRequired makes the column non-nullable; IsUnicode(false) with a maximum length
            // yields a non-Unicode fixed-limit string column, so longer values fail at save time
            // rather than being cut.
            entity.Property(e => e.Empgrupo_cod)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_COD");

            entity.Property(e => e.Emp_cod)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMP_COD");
            
            entity.Property(e => e.Gpoftip_cod)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GPOFTIP_COD");

            // Only the name is set; the store type follows from the CLR type by convention.
            entity.Property(e => e.N_orden).HasColumnName("N_ORDEN");

            entity.Property(e => e.Hist_sn)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("HIST_SN");

            entity.Property(e => e.Descrip)
                .HasMaxLength(4000)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");

            entity.Property(e => e.C_afabric).HasColumnName("C_AFABRIC");

            // HasColumnType overrides the store type that EF Core would infer from the property's
            // CLR type.
            entity.Property(e => e.F_creacion)
                .HasColumnType("DATE")
                .HasColumnName("F_CREACION");

            entity.Property(e => e.F_lanzam)
                .HasColumnType("DATE")
                .HasColumnName("F_LANZAM");

            entity.Property(e => e.F_prevcomi)
                .HasColumnType("DATE")
                .HasColumnName("F_PREVCOMI");

            entity.Property(e => e.F_prevcier)
                .HasColumnType("DATE")
                .HasColumnName("F_PREVCIER");

            entity.Property(e => e.F_topemater)
                .HasColumnType("DATE")
                .HasColumnName("F_TOPEMATER");

            entity.Property(e => e.C_fabric1).HasColumnName("C_FABRIC1");

            entity.Property(e => e.C_fabric2).HasColumnName("C_FABRIC2");

            // Gaart_cod and Gaalmnom_cod are both required and also feed the GAALM, GAART and
            // GAALMNOM foreign keys, so every row must reference existing rows for all three.
            entity.Property(e => e.Gaart_cod)
                .IsRequired()
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("GAART_COD");

            entity.Property(e => e.Gaalmnom_cod)
                .IsRequired()
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("GAALMNOM_COD");

            entity.Property(e => e.Empgrupo_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_OPC");

            entity.Property(e => e.Emp_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMP_OPC");

            entity.Property(e => e.Gpoper_cod)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("GPOPER_COD");

            // Optional, with Gpof_n_orden below; together with Empgrupo_cod and Emp_cod they form
            // the self-reference to another GPOF row.
            entity.Property(e => e.Gpof_gpoftip_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GPOF_GPOFTIP_COD");

            entity.Property(e => e.Gpof_n_orden).HasColumnName("GPOF_N_ORDEN");

            entity.Property(e => e.Ggestado_tip_vcap)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("GGESTADO_TIP_VCAP");

            entity.Property(e => e.Ggestado_cod)
                .IsRequired()
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GGESTADO_COD");

            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC");

            entity.Property(e => e.Ggpedtip_cod)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("GGPEDTIP_COD");

            entity.Property(e => e.N_pedido).HasColumnName("N_PEDIDO");

            entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");

            entity.Property(e => e.Lanzam_prior)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("LANZAM_PRIOR");

            // When the property holds its CLR default (null for a string), EF Core omits the
            // column from the INSERT and the database default applies.
            entity.Property(e => e.Planif_sn)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'S' ")
                .HasColumnName("PLANIF_SN");

            // The same rule holds here: a value equal to the property type's CLR default is left
            // out on insert and the database default 99 is stored instead.
            entity.Property(e => e.Nivel)
                .HasDefaultValueSql("99")
                .HasColumnName("NIVEL");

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

            entity.Property(e => e.Tipo_planif)
                .IsRequired()
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'D' ")
                .HasColumnName("TIPO_PLANIF");

            entity.Property(e => e.F_topefin)
                .HasColumnType("DATE")
                .HasColumnName("F_TOPEFIN");

            entity.Property(e => e.Ggestcampa_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGESTCAMPA_COD");

            entity.Property(e => e.Sf_gpof)
                .HasMaxLength(18)
                .IsUnicode(false)
                .HasColumnName("SF_GPOF");

            // ClientSetNull sets no cascade on the database constraint; EF Core only nulls the
            // foreign-key properties of tracked dependents when their principal is deleted.
            entity.HasOne(d => d.GAALM)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod, d.Gaalmnom_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GAALM_FK");

            entity.HasOne(d => d.GAALMNOM)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaalmnom_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GAALMNOM_FK");

            entity.HasOne(d => d.GAART)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GAART_FK");

            // Tip_vc is shared by this key and the GGPEDCAB key, so one value has to satisfy both
            // referenced rows at once.
            entity.HasOne(d => d.GGCLIPR)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GGCLIPR_FK");

            entity.HasOne(d => d.GGPEDCAB)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggpedtip_cod, d.N_pedido })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GGPEDCAB_FK");

            // The four key properties match GPOF's own primary key by position; e.g.
            // Gpof_gpoftip_cod "X" and Gpof_n_orden 5 point to the row with the same Empgrupo_cod
            // and Emp_cod, Gpoftip_cod "X" and N_orden 5.
            entity.HasOne(d => d.GPOF_GPOF_N_ORDEN_Navigation)
                .WithMany(p => p.Inverse_GPOF_GPOF_N_ORDENs_Navigation)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpof_gpoftip_cod, d.Gpof_n_orden })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GPOF_FK");

            // Composite foreign-key properties are paired with the principal key by position, so
            // this order (Emp_cod before Empgrupo_cod) has to match the key order declared for
            // GPOFTIP.
            entity.HasOne(d => d.GPOFTIP)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Emp_cod, d.Empgrupo_cod, d.Gpoftip_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GPOFTIP_FK");

            entity.HasOne(d => d.GPOPER)
                .WithMany(p => p.GPOFs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpoper_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPOF_GPOPER_FK");

        }
    }
}
