/*
 * Maps the PARAM entity onto the PARAM table for ContextoDeDatos through Entity Framework Core's
 * fluent API, setting each column's name, length, nullability and database default. The class
 * carries the Servicio attribute naming IConfiguradorDeContextoBd<ContextoDeDatos>. Its
 * Controlador property reports ControladorBD.Integraciones. Configure receives the
 * EntityTypeBuilder for PARAM and applies every rule in one pass, starting with the table and key
 * and then covering each property.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDePARAM : ConfiguradorDeContextoBd<ContextoDeDatos, PARAM>
{
    /// <summary>
    /// Set once by the initializer and never reassigned, so every instance reports the same
    /// controller.
    /// </summary>
    public override ControladorBD Controlador { get; } = ControladorBD.Integraciones;

    public override void Configure(EntityTypeBuilder<PARAM> entity)
    {
        entity.ToTable("PARAM");

        // A one-member anonymous type gives a single-column key on Param, the same as e =>
        // e.Param. HasName gives the primary-key constraint the name PARAM_PK in the schema.
        entity.HasKey(e => new { e.Param }).HasName("PARAM_PK");

        // IsUnicode(false) with HasMaxLength(30) asks for a non-Unicode column of at most 30
        // characters. IsRequired makes it NOT NULL, which any key column must be.
        entity.Property(e => e.Param)
            .HasMaxLength(30)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("PARAM");

        entity.Property(e => e.Descrip)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("DESCRIP");

        // Without IsRequired, a string property stays nullable, so VALOR may hold NULL.
        entity.Property(e => e.Valor)
            .HasMaxLength(400)
            .IsUnicode(false)
            .HasColumnName("VALOR");

        // HasDefaultValueSql makes EF treat the column as store-generated on insert. While the
        // property is still null, EF leaves the column out of the INSERT and the database fills in
        // 'N'. The space after the quote lies outside the literal, so the stored value is just N.
        entity.Property(e => e.Por_empresa_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("POR_EMPRESA_SN");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // DATE fixes the column's database type instead of leaving it to the provider's default
        // mapping for the CLR type.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        entity.Property(e => e.Por_usuario_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("POR_USUARIO_SN");

        entity.Property(e => e.Valor_por_defecto)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("VALOR_POR_DEFECTO");

        entity.Property(e => e.Lista_permitida)
            .HasMaxLength(1000)
            .IsUnicode(false)
            .HasColumnName("LISTA_PERMITIDA");

        entity.Property(e => e.Tabla_lov)
            .HasMaxLength(4000)
            .IsUnicode(false)
            .HasColumnName("TABLA_LOV");

        entity.Property(e => e.Variante_lov)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("VARIANTE_LOV");

        entity.Property(e => e.Tip_vcap)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("TIP_VCAP");

        // This column allows four characters, unlike the one-character flags around it, and the
        // default 'A' fits within that.
        entity.Property(e => e.Aplic_dalrazo)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'A' ")
            .HasColumnName("APLIC_DALRAZO");

        entity.Property(e => e.Aplic_vinci)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'I' ")
            .HasColumnName("APLIC_VINCI");

        // The default 'NDEF' uses all four characters allowed by HasMaxLength(4).
        entity.Property(e => e.Tipo_ajuste)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'NDEF' ")
            .HasColumnName("TIPO_AJUSTE");

        entity.Property(e => e.Aplic_touch)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("APLIC_TOUCH");

        entity.Property(e => e.Agrupacion)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("AGRUPACION");

        entity.Property(e => e.Evoluciona_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'S' ")
            .HasColumnName("EVOLUCIONA_SN");
    }
}
