/*
 * Maps the EMPGRUPO entity onto the EMPGRUPO table for Entity Framework Core, with the same
 * singleton registration and SqlClient provider value as the EMP configuration. Configure sets a
 * single-column key, an index on Monedas_cod, column names and sizes, and a database default for
 * Consoltr_sn.
 */
using System.Linq.Expressions;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeEMPGRUPO : ConfiguradorDeContextoBd<ContextoDeDatos, EMPGRUPO>
    {
        public override ControladorBD Controlador => ControladorBD.MicrosoftDataSqlClient;

        public override void Configure(EntityTypeBuilder<EMPGRUPO> entity)
        {
            entity.ToTable("EMPGRUPO");

            // Cod alone is the key here; EMP rows refer to it through Empgrupo_cod, the first part
            // of their own composite key.
            entity.HasKey(e => new { e.Cod }).HasName("EMPGRUPO_PK");

            entity.HasIndex(e => new { e.Monedas_cod }, "EMPGRUPO_MONEDAS_FK_I");

            entity.Property(e => e.Cod)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("COD");

            entity.Property(e => e.Nombre)
                .IsRequired()
                .IsUnicode(false)
                .HasMaxLength(40)
                .HasColumnName("NOMBRE");

            // HasDefaultValueSql makes the database supply 'N' when an insert leaves Consoltr_sn
            // unset: EF omits the column if the property holds its CLR default, such as null, so
            // the stored value becomes 'N' rather than NULL.
            entity.Property(e => e.Consoltr_sn)
                .IsUnicode(false)
                .HasMaxLength(1)
                .HasDefaultValueSql("'N'")
                .HasColumnName("CONSOLTR_SN");

            entity.Property(e => e.Monedas_cod)
                .IsUnicode(false)
                .HasMaxLength(4)
                .HasColumnName("MONEDAS_COD");

            entity.Property(e => e.Usrnom_cre)
                .IsUnicode(false)
                .HasMaxLength(30)
                .HasColumnName("USRNOM_CRE");

            entity.Property(e => e.Usrnom_mod)
                .IsUnicode(false)
                .HasMaxLength(30)
                .HasColumnName("USRNOM_MOD");

            // DATE drops the time of day, as in EMP.
            entity.Property(e => e.F_cre)
                .HasColumnType("DATE")
                .HasColumnName("F_CRE");

            entity.Property(e => e.F_mod)
                .HasColumnType("DATE")
                .HasColumnName("F_MOD");
        }
    }
}
