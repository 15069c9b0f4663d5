/*
 * Maps GACLASIF onto its table for EF Core, where each row is a classification code within a
 * classification type and may sit under a parent classification to form a tree. Like the other
 * configurators, it is registered for ContextoDeDatos through the Servicio attribute and bound to
 * the GestionAdministrativa database. Configure sets the composite key, column types and lengths,
 * and three relationships: two back to GACLATIP and one back to GACLASIF itself.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeGACLASIF : ConfiguradorDeContextoBd<ContextoDeDatos, GACLASIF> {
	public override Dalrazo.Bd.Modelos.ControladorBD Controlador => ControladorBD.GestionAdministrativa;
	public override void Configure(EntityTypeBuilder<GACLASIF> entity) {
		entity.ToTable("GACLASIF");

		// Codes are unique only within a type, so the same Cod may appear under two different
		// Gaclatip_cod values.
		entity.HasKey(e => new { e.Gaclatip_cod,e.Cod })
			.HasName("GACLASIF_PK");

		entity.HasIndex(e => new { e.Gpcostotip_cod }, "GACLASIF_GPCOSTOTIP_FK_I");

		entity.HasIndex(e => new { e.Gaclatip_pad,e.Gaclasif_pad }, "GACLASIF_PADRE_FK_I");

		entity.Property<string>(e => e.Gaclatip_cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLATIP_COD")
			.IsRequired(true);

		entity.Property<string>(e => e.Cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("COD")
			.IsRequired(true);

		entity.Property<string>(e => e.Descrip_art)
			.HasMaxLength(40)
			.IsUnicode(false)
			.HasColumnName("DESCRIP_ART");

		entity.Property<System.DateTime?>(e => e.F_baja)
			.HasColumnType("DATE")
			.HasColumnName("F_BAJA");

		// The parent columns are optional, and a row whose parent columns are null has no parent
		// classification.
		entity.Property<string>(e => e.Gaclatip_pad)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLATIP_PAD");

		entity.Property<string>(e => e.Gaclasif_pad)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLASIF_PAD");

		entity.Property<string>(e => e.Gpcostotip_cod)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("GPCOSTOTIP_COD");

		entity.Property<string>(e => e.Defecto_sn)
			.HasMaxLength(1)
			.IsUnicode(false)
			.HasColumnName("DEFECTO_SN");

		entity.Property<string>(e => e.Grafico)
			.HasMaxLength(400)
			.IsUnicode(false)
			.HasColumnName("GRAFICO");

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

		entity.Property<string>(e => e.Obser)
			.HasMaxLength(400)
			.IsUnicode(false)
			.HasColumnName("OBSER");

		// ClientCascade makes EF delete a tracked GACLATIP's tracked classifications in memory
		// when that type is deleted.
		entity.HasOne(d => d.GACLATIP)
			.WithMany(p => p.GACLASIFs)
			.HasForeignKey(d => new { d.Gaclatip_cod })
			.OnDelete(DeleteBehavior.ClientCascade)
			.HasConstraintName("GACLASIF_GACLATIP_FK");

		// On its own, Gaclatip_pad must name an existing GACLATIP, besides forming half of the
		// parent key below.
		entity.HasOne(d => d.GACLATIP_GACLATIP_PAD_Navigation)
			.WithMany(p => p.Inverse_GACLASIF_GACLATIP_PADs_Navigation)
			.HasForeignKey(d => new { d.Gaclatip_pad })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GACLASIF_GACLATIP_PAD_FK");

		// In this self-reference, a row with Gaclatip_pad A and Gaclasif_pad X points to the
		// GACLASIF keyed (A, X). ClientCascade removes tracked children when a tracked parent is
		// deleted, and it repeats down each level of the tree that is loaded.
		entity.HasOne(d => d.GACLASIF_GACLASIF_PAD_Navigation)
			.WithMany(p => p.Inverse_GACLASIF_GACLASIF_PADs_Navigation)
			.HasForeignKey(d => new { d.Gaclatip_pad,d.Gaclasif_pad })
			.OnDelete(DeleteBehavior.ClientCascade)
			.HasConstraintName("GACLASIF_PADRE_FK");	}
}
