/*
 * Maps the GGCLASIF entity onto its table for ContextoDeDatos through EF Core's fluent API: column
 * names, lengths, a composite key, an index and two relationships. The Servicio attribute
 * registers the class as an IConfiguradorDeContextoBd<ContextoDeDatos>, and Configure receives the
 * entity builder for GGCLASIF. Rows form a tree through three parent columns that point back to
 * the same table, and each row also belongs to a GGCLATIP through the first two of its own key
 * columns.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
    public class ConfiguracionDeGGCLASIF : ConfiguradorDeContextoBd<ContextoDeDatos, GGCLASIF>
    {
        public override ControladorBD Controlador => ControladorBD.Procesos;

        public override void Configure(EntityTypeBuilder<GGCLASIF> entity)
        {
            entity.ToTable("GGCLASIF");

            // The key has three parts, so two rows may share Cod if Tip_vc or Ggclatip_cod differ;
            // the first two parts double as the foreign key to GGCLATIP.
            entity.HasKey(e => new { e.Tip_vc, e.Ggclatip_cod, e.Cod })
                .HasName("GGCLASIF_PK");

            // Covers the three parent columns used by the self-referencing foreign key, so finding
            // a row's children can use this index.
            entity.HasIndex(e => new { e.Tip_vc_pad, e.Ggclatip_pad, e.Ggclasif_pad }, "GGCLASIF_GGCLASIF_FK_I");

            // IsUnicode(false) maps the text columns as non-Unicode, and HasMaxLength bounds each
            // one.
            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("TIP_VC");

            entity.Property(e => e.Ggclatip_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("GGCLATIP_COD");

            entity.Property(e => e.Cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("COD");

            entity.Property(e => e.Descrip)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");

            entity.Property(e => e.F_baja)
                .HasColumnType("DATE")
                .HasColumnName("F_BAJA");

            entity.Property(e => e.Tip_vc_pad)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC_PAD");

            entity.Property(e => e.Ggclatip_pad)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLATIP_PAD");

            entity.Property(e => e.Ggclasif_pad)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLASIF_PAD");

            // When an insert leaves this property at null, EF Core omits the column and the
            // database fills in 'N'.
            entity.Property(e => e.Defecto_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("('N')")
                .HasColumnName("DEFECTO_SN");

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

            entity.Property(e => e.Obser)
                .HasMaxLength(400)
                .IsUnicode(false)
                .HasColumnName("OBSER");

            // Parent link: all three parent columns are optional, so a row with them null is a
            // root. ClientCascade deletes children tracked in the context when their parent is
            // deleted, without a cascading rule on the database constraint.
            entity.HasOne(d => d.GGCLASIF_GGCLASIF_PAD_Navigation)
                .WithMany(p => p.Inverse_GGCLASIF_GGCLASIF_PADs_Navigation)
                .HasForeignKey(d => new { d.Tip_vc_pad, d.Ggclatip_pad, d.Ggclasif_pad })
                .OnDelete(DeleteBehavior.ClientCascade)
                .HasConstraintName("GGCLASIF_GGCLASIF_FK");

            // Required link to GGCLATIP through Tip_vc and Ggclatip_cod. Its delete behaviour also
            // applies only to tracked entities.
            entity.HasOne(d => d.GGCLATIP)
                .WithMany(p => p.GGCLASIFs)
                .HasForeignKey(d => new { d.Tip_vc, d.Ggclatip_cod })
                .OnDelete(DeleteBehavior.ClientCascade)
                .HasConstraintName("GGCLASIF_GGCLATIP_FK");
        }
    }
}
