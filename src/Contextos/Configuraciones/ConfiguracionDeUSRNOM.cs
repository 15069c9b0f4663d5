/*
 * Maps the USRNOM entity onto the USRNOM table for Entity Framework Core. The mapping sets the
 * primary key, two named indexes, each column's name, length, required flag and database default,
 * and the foreign key to EMP. The Servicio attribute registers the class as a singleton
 * configurator for ContextoDeDatos, and Controlador binds it to the Integraciones database
 * controller. Configure receives the entity builder and applies all of these settings in one pass.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
#pragma warning disable IDE0079
#pragma warning disable CA1861
#pragma warning disable CS9248

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// Registered under the configurator interface for ContextoDeDatos with singleton lifetime, so
    /// one instance serves every resolution of that service type.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeUSRNOM : ConfiguradorDeContextoBd<ContextoDeDatos, USRNOM>
    {
        /// <summary>
        /// Always reports the Integraciones controller, whatever context instance uses this
        /// mapping.
        /// </summary>
        public override Dalrazo.Bd.Modelos.ControladorBD Controlador => ControladorBD.Integraciones;

        public override void Configure(EntityTypeBuilder<USRNOM> entity)
        {
            entity.ToTable("USRNOM");

            // The anonymous type has only Cod, so the key is the single COD column, and the
            // constraint is named USRNOM_PK.
            entity.HasKey(e => new { e.Cod })
                .HasName("USRNOM_PK");

            // Column order matches the foreign key declared at the end, group code first and then
            // company code, so this index covers lookups through that relationship.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod }, "USRNOM_EMP_FK_I");

            // The member is named explicitly, but the index still covers only IDIOMAS_COD.
            entity.HasIndex(e => new { Idiomas_cod = e.Idiomas_cod }, "USRNOM_IDIOMAS_F_FK_I");

            // IsUnicode(false) maps the key to a non-Unicode column, so the 30-character limit
            // counts single-byte characters.
            entity.Property(e => e.Cod)
                .HasMaxLength(30)
                .IsUnicode(false)
                .IsRequired(true)
                .HasColumnName("COD");

            entity.Property(e => e.Password)
                .HasMaxLength(30)
                .IsUnicode(false)
                .IsRequired(true)
                .HasColumnName("PASSWORD");

            entity.Property(e => e.Admin_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("ADMIN_SN")
                .IsRequired(true);

            entity.Property(e => e.Nombre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("NOMBRE");

            entity.Property(e => e.Idiomas_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("IDIOMAS_COD")
                .IsRequired(true);

            entity.Property(e => e.Cier_adm)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("CIER_ADM");

            entity.Property(e => e.Empgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_COD");

            entity.Property(e => e.Emp_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMP_COD");

            // The database supplies 'N' only when EF leaves the column out of an INSERT, which
            // happens when the property holds its CLR default, null for a string.
            entity.Property(e => e.Recurso_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("RECURSO_SN")
                .IsRequired(true)
                .HasDefaultValueSql("'N' ");

            entity.Property(e => e.Usrnom_cre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_CRE");

            // An explicit DATE column type replaces a length setting, and the same pattern applies
            // to every date column below.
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

            entity.Property(e => e.F_baja)
                .HasColumnType("DATE")
                .HasColumnName("F_BAJA");

            entity.Property(e => e.F_ult_acceso_noticias)
                .HasColumnType("DATE")
                .HasColumnName("F_ULT_ACCESO_NOTICIAS");

            // Defaults to 'U' under the same rule as RECURSO_SN: only when the value is left
            // unset.
            entity.Property(e => e.Tipo_ur)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'U' ")
                .IsRequired(true)
                .HasColumnName("TIPO_UR");

            entity.Property(e => e.E_mail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("E_MAIL");

            entity.Property(e => e.Usrnom_mail)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("USRNOM_MAIL");

            entity.Property(e => e.Password_mail)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("PASSWORD_MAIL");

            entity.Property(e => e.Telefono)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("TELEFONO");

            // The 'SPY' default fills all three characters allowed by HasMaxLength(3).
            entity.Property(e => e.Tipo_usr_dalrazo)
                .HasMaxLength(3)
                .IsUnicode(false)
                .HasDefaultValueSql("'SPY' ")
                .IsRequired(true)
                .HasColumnName("TIPO_USR_DALRAZO");

            entity.Property(e => e.Firma_path)
                .HasMaxLength(400)
                .IsUnicode(false)
                .HasColumnName("FIRMA_PATH");

            entity.Property(e => e.Pie_mail)
                .HasMaxLength(400)
                .IsUnicode(false)
                .HasColumnName("PIE_MAIL");

            // Each EMP has many USRNOM rows, joined on both code columns in EMP's key order. With
            // ClientSetNull, deleting an EMP nulls these two properties only on tracked users, and
            // the database itself does not cascade.
            entity.HasOne(d => d.EMP)
                .WithMany(p => p.USRNOMs)
                .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("USRNOM_EMP_FK");
        }
    }
}
