/*
 * Maps the GAART entity onto the GAART table of the ContextoDeDatos model through EF Core's fluent
 * API. The class is tagged for registration as a singleton
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and its Configure method sets the table, a composite
 * key, named indexes, column details and five foreign-key relationships. Several relationships
 * reuse the key column Empgrupo_cod, so key and foreign-key values overlap on each row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

#pragma warning disable CA1861 // Evitar arreglos constantes como argumentos
namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// The attribute exposes the class under the context's configurator interface with a singleton
/// lifetime, so one instance serves every resolution.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGAART : ConfiguradorDeContextoBd<ContextoDeDatos, GAART>
{
    /// <summary>
    /// Returns ControladorBD.INTEGRACIONES unconditionally, ignoring any per-call state.
    /// </summary>
    public override ControladorBD Controlador => ControladorBD.INTEGRACIONES;

    /// <summary>
    /// Each call applies the mapping to the builder it is given, and only that builder.
    /// </summary>
    public override void Configure(EntityTypeBuilder<GAART> entity)
    {
        entity.ToTable("GAART");

        // The key is the pair (Empgrupo_cod, Cod), so the same Cod may repeat under different
        // Empgrupo_cod values but not within one.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Cod }).HasName("GAART_PK");

        // The index names are passed explicitly, so they stay as written rather than being
        // generated by EF's naming conventions. Most are named after the foreign key whose columns
        // they cover.
        entity.HasIndex(e => new { e.Cfivatip_cod }, "GAART_CFIVATIP_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Descrip, e.Cod }, "GAART_DESCRIP_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_master }, "GAART_EMP_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Cod, e.F_vigencia }, "GAART_FVIGENCIA_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Cod, e.Gaalmnom_def }, "GAART_GAALM_DEF_FK_I");

        entity.HasIndex(e => new { e.Gaunigrup_cod }, "GAART_GAUNIGRUP_FK_I");

        entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_def }, "GAART_GGCLIPR_FK_I");

        entity.HasIndex(e => new { e.Usrnom_cre }, "GAART_USRNOM_FK_I");

        entity.HasIndex(e => new { e.Usrnom_mod }, "GAART_USRNOM_MOD_FK_I");

        // IsUnicode(false) maps strings to non-Unicode columns, and HasMaxLength caps them at the
        // given number of characters. With IsRequired, the column is not nullable.
        entity.Property(e => e.Empgrupo_cod).HasColumnName("EMPGRUPO_COD").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Cod).HasColumnName("COD").HasMaxLength(20).IsUnicode(false).IsRequired();

        entity.Property(e => e.Descrip).HasColumnName("DESCRIP").HasMaxLength(40).IsUnicode(false);

        entity.Property(e => e.Cfivatip_cod).HasColumnName("CFIVATIP_COD").HasMaxLength(2).IsUnicode(false).IsRequired();

        entity.Property(e => e.Gaunigrup_cod).HasColumnName("GAUNIGRUP_COD").HasMaxLength(4).IsUnicode(false);

        // HasColumnType("DATE") fixes the store type instead of letting the provider choose one
        // for the property's CLR type.
        entity.Property(e => e.F_vigencia).HasColumnType("DATE").HasColumnName("F_VIGENCIA");

        entity.Property(e => e.F_baja).HasColumnType("DATE").HasColumnName("F_BAJA");

        // The trailing space lies outside the quotes, so the database default is the single
        // character S. EF leaves the column out of an insert when the property holds its CLR
        // default, which lets the database supply this value.
        entity.Property(e => e.Gaalm_sn).HasDefaultValueSql("'S' ").HasColumnName("GAALM_SN").HasMaxLength(1).IsUnicode(false).IsRequired();

        entity.Property(e => e.Empgrupo_opc).HasColumnName("EMPGRUPO_OPC").HasMaxLength(4).IsUnicode(false);

        entity.Property(e => e.Emp_master).HasColumnName("EMP_MASTER").HasMaxLength(4).IsUnicode(false);

        entity.Property(e => e.Lotes_sn).HasDefaultValueSql("'N' ").HasColumnName("LOTES_SN").HasMaxLength(1).IsUnicode(false).IsRequired();

        entity.Property(e => e.Hist_sn).HasDefaultValueSql("'N' ").HasColumnName("HIST_SN").HasMaxLength(1).IsUnicode(false).IsRequired();

        entity.Property(e => e.Usrnom_cre).HasColumnName("USRNOM_CRE").HasMaxLength(30).IsUnicode(false);

        entity.Property(e => e.Usrnom_mod).HasColumnName("USRNOM_MOD").HasMaxLength(30).IsUnicode(false);

        entity.Property(e => e.F_creacion).HasColumnType("DATE").HasColumnName("F_CREACION");

        entity.Property(e => e.F_modificacion).HasColumnType("DATE").HasColumnName("F_MODIFICACION");

        entity.Property(e => e.Gaunitip_uni1).HasColumnName("GAUNITIP_UNI1").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Gaunitip_uni2).HasColumnName("GAUNITIP_UNI2").HasMaxLength(4).IsUnicode(false);

        entity.Property(e => e.Gaunitip_pr).HasColumnName("GAUNITIP_PR").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Gaunitip_exped).HasColumnName("GAUNITIP_EXPED").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Gaunitip_presen).HasColumnName("GAUNITIP_PRESEN").HasMaxLength(4).IsUnicode(false).IsRequired();

        entity.Property(e => e.Ubic_sn).HasColumnName("UBIC_SN").HasMaxLength(1).IsUnicode(false);

        entity.Property(e => e.Tip_vc).HasColumnName("TIP_VC").HasMaxLength(1).IsUnicode(false);

        // With no length or Unicode setting, this column's type comes from EF conventions for the
        // property's type.
        entity.Property(e => e.Ggclipr_def).HasColumnName("GGCLIPR_DEF");

        entity.Property(e => e.Gaalmnom_def).HasColumnName("GAALMNOM_DEF").HasMaxLength(6).IsUnicode(false);

        entity.Property(e => e.Prlepitip_cod).HasColumnName("PRLEPITIP_COD").HasMaxLength(8).IsUnicode(false);

        entity.Property(e => e.Sga_sn).HasDefaultValueSql("'N' ").HasColumnName("SGA_SN").HasMaxLength(1).IsUnicode(false).IsRequired();

        entity.Property(e => e.Descrip_ampl).HasColumnName("DESCRIP_AMPL").HasMaxLength(4000).IsUnicode(false);

        // ClientSetNull makes EF null the foreign-key properties of tracked GAART rows when the
        // principal is deleted. It does not configure a cascading delete in the database.
        entity.HasOne(d => d.EMP).WithMany(p => p.GAARTs).HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_master }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("GAART_EMP_FK");

        // This foreign key reuses both primary-key columns, Empgrupo_cod and Cod, plus
        // Gaalmnom_def.
        entity.HasOne(d => d.GAALM).WithMany(p => p.GAARTs).HasForeignKey(d => new { d.Empgrupo_cod, d.Cod, d.Gaalmnom_def }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("GAART_GAALM_DEF_FK");

        entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GAARTs).HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_def }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("GAART_GGCLIPR_FK");

        entity.HasOne(d => d.USRNOM).WithMany(p => p.GAARTs).HasForeignKey(d => new { d.Usrnom_cre }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("GAART_USRNOM_FK");

        // USRNOM is referenced a second time, for Usrnom_mod. A separate navigation pair keeps EF
        // from merging this relationship with the Usrnom_cre one.
        entity.HasOne(d => d.USRNOM_USRNOM_MOD_Navigation).WithMany(p => p.Inverse_GAART_USRNOM_MODs_Navigation).HasForeignKey(d => new { d.Usrnom_mod }).OnDelete(DeleteBehavior.ClientSetNull).HasConstraintName("GAART_USRNOM_MOD_FK");
    }
}
