/*
 * Maps the GPSECC entity onto the GPSECC table in the ContextoDeDatos model. The Servicio
 * attribute ties the configurator to IConfiguradorDeContextoBd<ContextoDeDatos> as a singleton,
 * and its Controlador is ControladorBD.OperModPColProd. Configure sets the composite key, the
 * column names and sizes, two DATE columns and a single relationship to EMP.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.EF;
using Dalrazo.EF.Servicios;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Bd.Modelos;


namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
	[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
	/// <summary>
	/// Configuración que se hace sobre el ContextoBd para poder injectarla desde la configuración del proyecto aspnet o maui que se use
	/// </summary>
	public class ConfiguracionDeGPSECC : ConfiguradorDeContextoBd<ContextoDeDatos, GPSECC>
	{
		public override ControladorBD Controlador => ControladorBD.OperModPColProd;
		
		
		public override void Configure(EntityTypeBuilder<GPSECC> entity)
		{
			entity.ToTable("GPSECC");

			// This key is the principal end of GPOPER_GPSECC_FK, which is matched by position.
			// GPOPER's (Empgrupo_cod, Emp_cod, Gpsecc_cod) lines up with these columns, and
			// Gpsecc_cod shares the 4-character size of Cod.
			entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cod })
				.HasName("GPSECC_PK");

			entity.Property(e => e.Empgrupo_cod)
				.IsRequired()
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMPGRUPO_COD");

			entity.Property(e => e.Emp_cod)
				.IsRequired()
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMP_COD");

			entity.Property(e => e.Cod)
				.IsRequired()
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("COD");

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

			// No HasIndex is declared for this foreign key. ClientSetNull leaves the database
			// constraint without a cascade, so deleting an EMP is handled only through tracked
			// GPSECC entities.
			entity.HasOne(d => d.EMP)
				.WithMany(p => p.GPSECCs)
				.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPSECC_EMP_FK");
		}
	}
}
