/*
 * Maps the GAUNITIP entity onto its SQL Server table for ContextoDeDatos. The table has a single
 * four-character code as its key, plus a description, a rounding value, a multiple flag, a
 * pallet-type code and audit columns. This class configures no relationships, and the links from
 * GAUNIEQUIV back to this table are set up in that entity's configuration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGAUNITIP : ConfiguradorDeContextoBd<ContextoDeDatos, GAUNITIP>
{
    public override ControladorBD Controlador => ControladorBD.SQLSERVER;

    public override void Configure(
        Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<GAUNITIP> entity)
    {

        entity.ToTable("GAUNITIP");

        // The key length of 4 matches both code columns of GAUNIEQUIV that refer to it.
        entity.HasKey(e => new { e.Cod })
            .HasName("GAUNITIP_PK");

        // This is only an index on GVPALLETIP_COD, and this class maps no foreign key for it.
        entity.HasIndex(e => e.Gvpalletip_cod, "GAUNITIP_GVPALLETIP_FK_I");

        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");

        entity.Property(e => e.Descrip)
            .HasMaxLength(25)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");

        entity.Property(e => e.Redondeo)
            .HasColumnName("REDONDEO");

        // On insert, EF skips this column while Multiplo_sn holds its CLR default, so the database
        // writes 'N'.
        entity.Property(e => e.Multiplo_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("MULTIPLO_SN");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // DATE drops any time part of the value.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        // Without IsRequired, this column accepts null.
        entity.Property(e => e.Gvpalletip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("GVPALLETIP_COD");
    }
}
