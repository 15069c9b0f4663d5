/*
 * Maps the GGOFECAPIT entity onto the Oracle table of the same name within the ContextoDeDatos
 * Entity Framework Core model. Configure sets a six-part composite key, column names, lengths and
 * non-Unicode string storage. It also links each row to a GGOFECAB parent through the first five
 * key columns. The class reports Oracle as its database controller.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;

using Dalrazo.Inyecciones.Atributos;
using Dalrazo.EF.Servicios;
using Dalrazo.Bd.Modelos;
using Dalrazo.Api.Integraciones.Procesos.Contextos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// The attribute pairs this class with IConfiguradorDeContextoBd&lt;ContextoDeDatos&gt; and a
    /// singleton lifetime; the class keeps no instance state, so one shared instance is enough.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeGGOFECAPIT : ConfiguradorDeContextoBd<ContextoDeDatos, GGOFECAPIT>
    {
        /// <summary>
        /// Marks this mapping as meant for Oracle, which matches the DATE column types set below.
        /// </summary>
        public override ControladorBD Controlador => ControladorBD.Oracle;

        public override void Configure(EntityTypeBuilder<GGOFECAPIT> entity)
        {
            entity.ToTable("GGOFECAPIT");

            // The first five key members are also the foreign key to GGOFECAB, so Orden is what
            // keeps several rows under one parent apart.
            entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggofetip_cod, e.N_ofe, e.Orden })
                .HasName("GGOFECAPIT_PK");

            entity.Property(e => e.Empgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("EMPGRUPO_COD");

            entity.Property(e => e.Emp_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("EMP_COD");

            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("TIP_VC");

            entity.Property(e => e.Ggofetip_cod)
                .HasMaxLength(8)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("GGOFETIP_COD");

            // N_ofe and Orden only get a column name, so their store types follow from their CLR
            // types by convention.
            entity.Property(e => e.N_ofe).HasColumnName("N_OFE");

            entity.Property(e => e.Orden).HasColumnName("ORDEN");

            entity.Property(e => e.Detilin_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("DETILIN_SN");

            entity.Property(e => e.Descrip)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");

            entity.Property(e => e.Pj_margen).HasColumnName("PJ_MARGEN");

            entity.Property(e => e.C_diasplazo).HasColumnName("C_DIASPLAZO");

            entity.Property(e => e.Opcion)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasColumnName("OPCION");

            entity.Property(e => e.Usrnom_cre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_CRE");

            entity.Property(e => e.F_cre)
                .HasColumnType("DATE")
                .HasColumnName("F_CRE");

            entity.Property(e => e.Usrnom_mod)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_MOD");

            entity.Property(e => e.F_mod)
                .HasColumnType("DATE")
                .HasColumnName("F_MOD");

            entity.HasOne(d => d.GGOFECAB)
                .WithMany(p => p.GGOFECAPITs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggofetip_cod, d.N_ofe })
                .OnDelete(DeleteBehavior.ClientCascade)
                .HasConstraintName("GGOFECAPIT_GGOFECAB_FK");
        }
    }
}
