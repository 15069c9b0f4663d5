/*
 * Maps the GVAGENTE entity to its table for the ContextoDeDatos model and wires its relationships.
 * Configure declares a two-column key, five named indexes and the column mappings. It then
 * declares five foreign keys: to EMPGRUPO, GGCLASIF, GGCLIPR and USRNOM, and back to GVAGENTE for
 * the boss. Empgrupo_cod appears in the key and in both the GGCLIPR and boss foreign keys, so
 * those lookups stay inside the row's own group. The Servicio attribute lists the class under
 * IConfiguradorDeContextoBd<ContextoDeDatos> as a singleton.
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
/// procesamiento complementario de la tabla GVAGENTE.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGVAGENTE:ConfiguradorDeContextoBd<ContextoDeDatos, GVAGENTE>
{

    public override ControladorBD Controlador => ControladorBD.ContextoDeDatos;

    public override void Configure(EntityTypeBuilder<GVAGENTE> entity)
    {
        entity.ToTable("GVAGENTE");

        // An agent is identified by group plus code, so the same Cod value can appear once in each
        // group.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Cod })
            .HasName("GVAGENTE_PK");

        // The GGCLASIF, GGCLIPR, JEFE and USRNOM indexes repeat the columns, in the same order, of
        // the matching foreign keys configured at the end of this method.
        entity.HasIndex(e => new { e.Tip_vcap, e.Ggclatip_cod, e.Ggclasif_cod }, "GVAGENTE_GGCLASIF_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc_opc, e.Ggclipr_prov }, "GVAGENTE_GGCLIPR_FK_I");

        entity.HasIndex(e => new { e.Tip_vcap, e.Ggestado_cod }, "GVAGENTE_GGESTADO_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Agente_jefe }, "GVAGENTE_JEFE_FK_I");

        entity.HasIndex(e => new { e.Usrnom_cod }, "GVAGENTE_USRNOM_FK_I");

        entity.Property(e => e.Empgrupo_cod).HasColumnName("EMPGRUPO_COD")
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired();

        entity.Property(e => e.Cod).HasColumnName("COD");

        entity.Property(e => e.Nombre).HasColumnName("NOMBRE")
            .HasMaxLength(40)
            .IsUnicode(false);

        entity.Property(e => e.Empgrupo_opc).HasColumnName("EMPGRUPO_OPC")
            .HasMaxLength(4)
            .IsUnicode(false);

        // When this column is left null on insert, the database sets it to 'C'. It is the middle
        // column of the GGCLIPR foreign key, so the default becomes part of that lookup together
        // with Empgrupo_cod and Ggclipr_prov.
        entity.Property(e => e.Tip_vc_opc).HasColumnName("TIP_VC_OPC")
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'C'");

        entity.Property(e => e.Ggclipr_prov).HasColumnName("GGCLIPR_PROV");

        entity.Property(e => e.F_alta).HasColumnName("F_ALTA")
            .HasColumnType("DATE");

        entity.Property(e => e.F_baja).HasColumnName("F_BAJA")
            .HasColumnType("DATE");

        // Calling HasColumnName after the other settings makes no difference, because every fluent
        // call here configures the same property.
        entity.Property(e => e.Liqcon_fc)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'S' ")
            .HasColumnName("LIQCON_FC")
            .IsRequired();

        entity.Property(e => e.Agente_jefe).HasColumnName("AGENTE_JEFE");

        entity.Property(e => e.Pj_repjefe).HasColumnName("PJ_REPJEFE");

        entity.Property(e => e.Comentarios)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("COMENTARIOS");

        entity.Property(e => e.Tip_vcap).HasColumnName("TIP_VCAP")
            .HasMaxLength(1)
            .IsUnicode(false);

        entity.Property(e => e.Ggestado_cod).HasColumnName("GGESTADO_COD")
            .HasMaxLength(4)
            .IsUnicode(false);

        entity.Property(e => e.Usrnom_cod).HasColumnName("USRNOM_COD")
            .HasMaxLength(30)
            .IsUnicode(false);

        entity.Property(e => e.Ggclatip_cod).HasColumnName("GGCLATIP_COD")
            .HasMaxLength(10)
            .IsUnicode(false);

        entity.Property(e => e.Ggclasif_cod).HasColumnName("GGCLASIF_COD")
            .HasMaxLength(10)
            .IsUnicode(false);

        entity.Property(e => e.I_liqfija).HasColumnName("I_LIQFIJA");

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

        // With ClientSetNull, the database gets no cascade. When a principal is deleted, EF Core
        // only clears the foreign key values of the dependents it is tracking.
        entity.HasOne(d => d.EMPGRUPO).WithMany(p => p.GVAGENTEs)
            .HasForeignKey(d => d.Empgrupo_cod)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GVAGENTE_EMPGRUPO_FK");

        // Without HasPrincipalKey, these three values are matched in order against GGCLASIF's
        // primary key, so their order here must follow that key.
        entity.HasOne(d => d.GGCLASIF).WithMany(p => p.GVAGENTEs)
            .HasForeignKey(d => new { d.Tip_vcap, d.Ggclatip_cod, d.Ggclasif_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GVAGENTE_GGCLASIF_FK");

        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GVAGENTEs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc_opc, d.Ggclipr_prov })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GVAGENTE_GGCLIPR_FK");

        // This is a self-reference: the boss is looked up by the row's own Empgrupo_cod plus
        // Agente_jefe, so a boss must belong to the same group.
        // Inverse_GVAGENTE_AGENTE_JEFEs_Navigation holds the agents whose boss is this row.
        entity.HasOne(d => d.GVAGENTE_AGENTE_JEFE_Navigation).WithMany(p => p.Inverse_GVAGENTE_AGENTE_JEFEs_Navigation)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Agente_jefe })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GVAGENTE_JEFE_FK");

        entity.HasOne(d => d.USRNOM).WithMany(p => p.GVAGENTEs)
            .HasForeignKey(d => d.Usrnom_cod)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("GVAGENTE_USRNOM_FK");
    }

}
