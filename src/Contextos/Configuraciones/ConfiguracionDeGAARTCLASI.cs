/*
 * Maps GAARTCLASI onto the table of the same name for EF Core, with one row per group, article and
 * classification type, linked to the GAART, GACLASIF and GACLATIP rows it refers to. The Servicio
 * attribute registers the class as a configurator of ContextoDeDatos. Controlador binds it to the
 * GestionAdministrativa database, and the framework calls Configure while building that context's
 * model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeGAARTCLASI : ConfiguradorDeContextoBd<ContextoDeDatos, GAARTCLASI> {
	public override Dalrazo.Bd.Modelos.ControladorBD Controlador => ControladorBD.GestionAdministrativa;
	public override void Configure(EntityTypeBuilder<GAARTCLASI> entity) {
		entity.ToTable("GAARTCLASI");

		// The composite key lets an article in a group carry at most one row per classification
		// type.
		entity.HasKey(e => new { e.Empgrupo_cod, e.Gaart_cod,e.Gaclatip_cod })
			.HasName("GAARTCLASI_PK");

		entity.HasIndex(e => new { e.Gaclatip_cod,e.Gaclasif_cod }, "GAARTCLASI_GACLASIF_FK_I");

		// Only an index is declared over Gaclatip_opc, and no relationship is configured on it
		// here.
		entity.HasIndex(e => new { e.Gaclatip_opc,e.Gaclasif_cod }, "GAARTCLASI_GACLASIF_FK_I_2");

		// String columns are mapped as non-Unicode with the given maximum length in characters;
		// only the three key columns are marked required.
		entity.Property<string>(e => e.Empgrupo_cod)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("EMPGRUPO_COD")
			.IsRequired(true);

		entity.Property<string>(e => e.Gaart_cod)
			.HasMaxLength(20)
			.IsUnicode(false)
			.HasColumnName("GAART_COD")
			.IsRequired(true);

		entity.Property<string>(e => e.Gaclatip_cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLATIP_COD")
			.IsRequired(true);

		entity.Property<string>(e => e.Gaclatip_opc)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLATIP_OPC");

		entity.Property<string>(e => e.Gaclasif_cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLASIF_COD");

		entity.Property<string>(e => e.Valor)
			.HasMaxLength(40)
			.IsUnicode(false)
			.HasColumnName("VALOR");

		entity.Property<string>(e => e.Usrnom_cre)
			.HasMaxLength(30)
			.IsUnicode(false)
			.HasColumnName("USRNOM_CRE");

		entity.Property<string>(e => e.Usrnom_mod)
			.HasMaxLength(30)
			.IsUnicode(false)
			.HasColumnName("USRNOM_MOD");

		entity.Property<System.DateTime?>(e => e.F_cre)
			.HasColumnType("DATE")
			.HasColumnName("F_CRE");

		entity.Property<System.DateTime?>(e => e.F_mod)
			.HasColumnType("DATE")
			.HasColumnName("F_MOD");

		// ClientCascade makes EF delete the tracked classification rows in memory when their GAART
		// is deleted, instead of configuring a cascade in the database.
		entity.HasOne(d => d.GAART)
			.WithMany(p => p.GAARTCLASIs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
			.OnDelete(DeleteBehavior.ClientCascade)
			.HasConstraintName("GAARTCLASI_GAART_FK");

		entity.HasOne(d => d.GACLASIF)
			.WithMany(p => p.GAARTCLASIs)
			.HasForeignKey(d => new { d.Gaclatip_cod,d.Gaclasif_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GAARTCLASI_GACLASIF_FK");

		entity.HasOne(d => d.GACLATIP)
			.WithMany(p => p.GAARTCLASIs)
			.HasForeignKey(d => new { d.Gaclatip_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GAARTCLASI_GACLATIP_FK");	}
}
