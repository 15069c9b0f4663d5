/*
 * Maps RSOCVACNOM onto its table for ContextoDeDatos, registered and scoped through Servicio and
 * Controlador like the RSOCIAL configurator. Configure sets a composite key, the column formats
 * and the link that makes each row belong to one RSOCIAL.
 */
using Dalrazo.EF.Servicios;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;


namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
	[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
	public class ConfiguracionDeRSOCVACNOM : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCVACNOM>
	{
		public override ControladorBD Controlador => ControladorBD.SistemaDesarrollo;

		public override void Configure(EntityTypeBuilder<RSOCVACNOM> entity)
		{
			entity.ToTable("RSOCVACNOM");

			// Cod is unique only within one Rsocial_cod, so two RSOCIAL rows may each own a Cod of
			// '01'.
			entity.HasKey(e => new { e.Rsocial_cod, e.Cod })
				.HasName("RSOCVACNOM_PK");

			// The length of 20 and the non-Unicode setting match RSOCIAL.Cod, the key this column
			// refers to.
			entity.Property(e => e.Rsocial_cod)
				.HasMaxLength(20)
				.IsUnicode(false)
				.HasColumnName("RSOCIAL_COD")
				.IsRequired();

			entity.Property(e => e.Cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("COD")
				.IsRequired();

			entity.Property(e => e.Descrip)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("DESCRIP");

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

			// With ClientCascade, deleting an RSOCIAL makes EF delete the RSOCVACNOM rows it has
			// loaded for it. The database constraint gets no cascade, so rows that are not loaded
			// are left to the database.
			entity.HasOne(d => d.RSOCIAL)
				.WithMany(p => p.RSOCVACNOMs)
				.HasForeignKey(d => new { d.Rsocial_cod })
				.OnDelete(DeleteBehavior.ClientCascade)
				.HasConstraintName("RSOCVACNOM_RSOCIAL_FK");
		}
	}
}
