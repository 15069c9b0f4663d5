/*
 * Maps the RSOCCONTAC entity onto the RSOCCONTAC table of ContextoDeDatos with Entity Framework
 * Core. It sets a three-column primary key, three named indexes, column names, widths and types,
 * and three relationships. The Servicio attribute registers the class under
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Configure receives the entity builder for
 * RSOCCONTAC.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;


using Dalrazo.EF.Servicios;


[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeRSOCCONTAC : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCCONTAC>
{
    /// <summary>
    /// Returns the same fixed ControladorBD value for every instance.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.Abyf_prueba;

    public override void Configure(EntityTypeBuilder<RSOCCONTAC> entity)
    {
        entity.ToTable("RSOCCONTAC");

        // The key is composite, so two contacts of the same Rsocial_cod and Contactip_cod must
        // differ by Nombre. HasName ties the key to the existing constraint RSOCCONTAC_PK.
        entity.HasKey(e => new { e.Rsocial_cod, e.Contactip_cod, e.Nombre })
            .HasName("RSOCCONTAC_PK");

        // Each index is named after the foreign-key constraint it supports. For example,
        // RSOCCONTAC_RSOCDIR_FK_I follows the column order of the composite key used further down.
        entity.HasIndex(e => new { e.Contactip_cod }, "RSOCCONTAC_CONTACTIP_FK_I");

        entity.HasIndex(e => new { e.Rsocial_cod, e.Rsocdir_cod }, "RSOCCONTAC_RSOCDIR_FK_I");

        entity.HasIndex(e => new { e.Usrnom_cod }, "RSOCCONTAC_USRNOM_COD_FK_I");

        // IsUnicode(false) gives non-Unicode column types. HasMaxLength sets the column width,
        // here 20, which the database enforces on save.
        entity.Property(e => e.Rsocial_cod)
            .IsRequired()
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_COD");
        entity.Property(e => e.Contactip_cod)
            .IsRequired()
            .HasMaxLength(15)
            .IsUnicode(false)
            .HasColumnName("CONTACTIP_COD");
        entity.Property(e => e.Nombre)
            .IsRequired()
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("NOMBRE");
        entity.Property(e => e.Rsocial_opc)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("RSOCIAL_OPC");
        entity.Property(e => e.Rsocdir_cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("RSOCDIR_COD");
        entity.Property(e => e.Telefonos)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("TELEFONOS");
        entity.Property(e => e.Telefax)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("TELEFAX");
        entity.Property(e => e.E_mail)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("E_MAIL");
        entity.Property(e => e.Comentario)
            .HasMaxLength(400)
            .IsUnicode(false)
            .HasColumnName("COMENTARIO");
        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");
        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");
        // Stores the date in a DATE column rather than the provider's default date-time type.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");
        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");
        entity.Property(e => e.Telefmovil)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("TELEFMOVIL");
        entity.Property(e => e.Usrnom_cod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_COD");
        entity.Property(e => e.Telefdig)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("TELEFDIG");
        // The database fills HIST_SN from the SQL default 'N' only when EF omits the column on
        // insert. That happens when the property still holds its CLR default.
        entity.Property(e => e.Hist_sn)
            .IsRequired()
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasDefaultValueSql("'N' ")
            .HasColumnName("HIST_SN");

        // The foreign key is the pair (Rsocial_cod, Rsocdir_cod). ClientSetNull makes EF null the
        // key on tracked dependents and adds no database cascade.
        entity.HasOne(d => d.RSOCDIR).WithMany(p => p.RSOCCONTACs)
            .HasForeignKey(d => new { d.Rsocial_cod, d.Rsocdir_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("RSOCCONTAC_RSOCDIR_FK");

        // With ClientCascade, deleting a tracked RSOCIAL deletes its loaded contacts in the change
        // tracker.
        entity.HasOne(d => d.RSOCIAL).WithMany(p => p.RSOCCONTACs)
            .HasForeignKey(d => new { d.Rsocial_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("RSOCCONTAC_RSOCIAL_FK");

        // This uses the same ClientSetNull handling as the RSOCDIR link, keyed on Usrnom_cod
        // alone.
        entity.HasOne(d => d.USRNOM).WithMany(p => p.RSOCCONTACs)
            .HasForeignKey(d => new { d.Usrnom_cod })
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("RSOCCONTAC_USRNOM_COD_FK");
    }


}
