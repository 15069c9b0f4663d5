/*
 * Maps the GPOPER entity onto the GPOPER table in the EF Core model of ContextoDeDatos. The
 * Servicio attribute ties the class to IConfiguradorDeContextoBd<ContextoDeDatos> with singleton
 * lifetime, and Controlador always returns ControladorBD.OperModPColProd. Configure sets the
 * three-column composite key, six named indexes, the column names, sizes and types, and six
 * relationships to principal entities.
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
	public class ConfiguracionDeGPOPER : ConfiguradorDeContextoBd<ContextoDeDatos, GPOPER>
	{
		public override ControladorBD Controlador => ControladorBD.OperModPColProd;
		
		
		/// <summary>
		/// EF Core calls this with the GPOPER builder while it builds the model. The names given to
		/// ToTable, HasName, HasIndex, HasColumnName and HasConstraintName are the ones EF writes
		/// into generated SQL and migrations, so changing one changes the database object EF
		/// expects.
		/// </summary>
		public override void Configure(EntityTypeBuilder<GPOPER> entity)
		{
			entity.ToTable("GPOPER");

			// Empgrupo_cod and Emp_cod are part of the key and also lead the EMP, GPSECC, GPMAQ
			// and GPOFTIP foreign keys, so a GPOPER row can only refer to principals with the same
			// Empgrupo_cod/Emp_cod pair.
			entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Cod })
				.HasName("GPOPER_PK");

			// Each index repeats the columns of one foreign key below, in the same order; for
			// example, GPOPER_GPMAQ_FK_I covers the five columns of GPOPER_GPMAQ_FK.
			entity.HasIndex(e => new { e.Gpcalentip_cod }, "GPOPER_GPCALENTIP_FK_I");

			entity.HasIndex(e => new { e.Gpcateg_cod }, "GPOPER_GPCATEG_FK_I");

			entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod, e.Gpmaqgrupo_cod, e.Gpmaq_cod }, "GPOPER_GPMAQ_FK_I");

			// Emp_cod comes before Empgrupo_cod here to match the column order of the GPOFTIP
			// foreign key.
			entity.HasIndex(e => new { e.Emp_cod, e.Empgrupo_cod, e.Gpoftip_cod }, "GPOPER_GPOFTIP_FK_I");

			entity.HasIndex(e => new { e.Gptrabtip_cod }, "GPOPER_GPTRABTIP_FK_I");

			entity.HasIndex(e => new { e.Usrnom_cod }, "GPOPER_USRNOM_FK_I");

			// IsUnicode(false) maps string columns to non-Unicode types (varchar rather than
			// nvarchar on SQL Server), and HasMaxLength sets the column size.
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
				.HasMaxLength(6)
				.IsUnicode(false)
				.HasColumnName("COD");

			entity.Property(e => e.Nombre)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("NOMBRE");

			entity.Property(e => e.N_tarjeta)
				.HasMaxLength(15)
				.IsUnicode(false)
				.HasColumnName("N_TARJETA");

			entity.Property(e => e.Empgrupo_opc)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMPGRUPO_OPC");

			entity.Property(e => e.Emp_opc)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMP_OPC");

			entity.Property(e => e.Gpsecc_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPSECC_COD");

			// Gpcateg_cod and Gpcalentip_cod are required even though they are not key columns, so
			// their columns are NOT NULL and a null value is rejected on save.
			entity.Property(e => e.Gpcateg_cod)
				.IsRequired()
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPCATEG_COD");

			entity.Property(e => e.Gpcalentip_cod)
				.IsRequired()
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPCALENTIP_COD");

			entity.Property(e => e.Gpmaqgrupo_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPMAQGRUPO_COD");

			entity.Property(e => e.Gpmaq_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPMAQ_COD");

			entity.Property(e => e.Usrnom_cre)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_CRE");

			entity.Property(e => e.Usrnom_mod)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_MOD");

			// F_cre, F_mod and F_baja use the DATE column type instead of the provider's default
			// type for dates.
			entity.Property(e => e.F_cre)
				.HasColumnType("DATE")
				.HasColumnName("F_CRE");

			entity.Property(e => e.F_mod)
				.HasColumnType("DATE")
				.HasColumnName("F_MOD");

			entity.Property(e => e.F_baja)
				.HasColumnType("DATE")
				.HasColumnName("F_BAJA");

			entity.Property(e => e.Usrnom_cod)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_COD");

			entity.Property(e => e.Password)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("PASSWORD");

			entity.Property(e => e.E_mail)
				.HasMaxLength(100)
				.IsUnicode(false)
				.HasColumnName("E_MAIL");

			entity.Property(e => e.Gptrabtip_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPTRABTIP_COD");

			entity.Property(e => e.Gpoftip_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("GPOFTIP_COD");

			// With ClientSetNull the database constraint is created without a cascade. Instead,
			// when a principal is deleted, EF sets the foreign-key properties of the tracked
			// GPOPER entities that point to it to null.
			entity.HasOne(d => d.EMP)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPOPER_EMP_FK");

			// This key reuses Empgrupo_cod, Emp_cod and Gpsecc_cod from the GPSECC relationship
			// and adds Gpmaqgrupo_cod and Gpmaq_cod. The last three are optional, so a row with
			// them left null has no GPMAQ and no GPSECC.
			entity.HasOne(d => d.GPMAQ)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod, d.Gpmaqgrupo_cod, d.Gpmaq_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPOPER_GPMAQ_FK");

			// Foreign-key properties are matched to the principal key by position, so this
			// Emp_cod, Empgrupo_cod order must follow the key order of GPOFTIP.
			entity.HasOne(d => d.GPOFTIP)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Emp_cod, d.Empgrupo_cod, d.Gpoftip_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPOPER_GPOFTIP_FK");

			entity.HasOne(d => d.GPSECC)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPOPER_GPSECC_FK");

			entity.HasOne(d => d.GPTRABTIP)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Gptrabtip_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("GPOPER_GPTRABTIP_FK");

			// ClientCascade differs from the other relationships: deleting a tracked USRNOM also
			// makes EF delete its tracked GPOPER entities, while the database constraint itself
			// still has no cascade.
			entity.HasOne(d => d.USRNOM)
				.WithMany(p => p.GPOPERs)
				.HasForeignKey(d => new { d.Usrnom_cod })
				.OnDelete(DeleteBehavior.ClientCascade)
				.HasConstraintName("GPOPER_USRNOM_FK");
		}
	}
}
