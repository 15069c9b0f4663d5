/*
 * Maps the GPHOFDIA entity onto the Oracle table of the same name for ContextoDeDatos. It sets a
 * five-column key, the names of the existing indexes and constraints, column names, sizes and
 * types, and ten relationships to other entities. The configurator is registered in the dependency
 * container under IConfiguradorDeContextoBd<ContextoDeDatos>. Configure takes the entity builder
 * and applies everything in one pass. Eight of the foreign keys start with Empgrupo_cod and
 * Emp_cod, and several share further columns, so one property can belong to the key, to several
 * indexes and to several relationships at once.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

/// <summary>
/// Registered with singleton lifetime, so one instance is shared; the class keeps no state of its
/// own and only works on the builder it is handed.
/// </summary>
[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPHOFDIA : ConfiguradorDeContextoBd<ContextoDeDatos, GPHOFDIA>
{
	/// <summary>
	/// Ties this configuration to the Oracle provider, which matches the Oracle DATE column type
	/// used below.
	/// </summary>
	public override ControladorBD Controlador => ControladorBD.OracleODAC;

	public override void Configure(EntityTypeBuilder<GPHOFDIA> entity)
	{
		entity.ToTable("GPHOFDIA");

		// The five key columns are listed in this order, and the name GPHOFDIA_PK matches the
		// existing constraint; a row is unique only for the whole combination of company pair,
		// Gpoper_cod, Fecha and N_sec.
		entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoper_cod, e.Fecha, e.N_sec })
			.HasName("GPHOFDIA_PK");

		// Each index lists its columns in order and keeps the database's own name; most of them
		// back a foreign key with the same stem declared at the end of the method, with that key's
		// columns leading.
		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Ccnok_tip_vci, e.Ccnok_n_nok }, "GPHOFDIA_CCNOK_FK_I");

		// Has the same five columns as the primary key but puts Fecha ahead of Gpoper_cod, so
		// lookups by company and date can use it without a Gpoper_cod value.
		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Fecha, e.Gpoper_cod, e.N_sec }, "GPHOFDIA_FECHA_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggalbtip_cod, e.N_albaran, e.N_lin }, "GPHOFDIA_GGALBLIN_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Tip_vc, e.Ggpedtip_cod, e.N_pedido, e.Ped_lin }, "GPHOFDIA_GGPEDLIN_FK_I");

		// Holds the five GPFASES foreign key columns plus Fecha, so it also serves the GPOF key,
		// whose four columns are its leading ones.
		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden, e.N_fase, e.Fecha }, "GPHOFDIA_GPFASES_FK_I");

		entity.HasIndex(e => new { e.Gphoratip_cod }, "GPHOFDIA_GPHORATIP_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_opc, e.Gpmaqgrupo_cod, e.Gpmaq_cod }, "GPHOFDIA_GPMAQ_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod }, "GPHOFDIA_GPSECC_FK_I");

		entity.HasIndex(e => new { e.Gptrabtip_cod }, "GPHOFDIA_GPTRABTIP_FK_I");

		// IsUnicode(false) maps the string to a non-Unicode column, HasMaxLength sets the size EF
		// uses for the column and its parameters, and IsRequired makes the column non-nullable.
		entity.Property(e => e.Empgrupo_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("EMPGRUPO_COD");
		entity.Property(e => e.Emp_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("EMP_COD");
		entity.Property(e => e.Gpoper_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(6)
			.HasColumnName("GPOPER_COD");
		entity.Property(e => e.Fecha)
			.HasColumnType("DATE")
			.HasColumnName("FECHA");
		// No column type is given, so the provider picks one from the property's CLR type; the
		// same holds for every property below that is mapped by name only.
		entity.Property(e => e.N_sec).HasColumnName("N_SEC");
		// HORACOMI and HORAFIN are Oracle DATE columns, which hold both date and time to the
		// second.
		entity.Property(e => e.Horacomi)
			.HasColumnType("DATE")
			.HasColumnName("HORACOMI");
		entity.Property(e => e.Horafin)
			.HasColumnType("DATE")
			.HasColumnName("HORAFIN");
		entity.Property(e => e.Horas).HasColumnName("HORAS");
		entity.Property(e => e.C_uni1ok).HasColumnName("C_UNI1OK");
		entity.Property(e => e.C_uni2ok).HasColumnName("C_UNI2OK");
		entity.Property(e => e.C_actividad).HasColumnName("C_ACTIVIDAD");
		entity.Property(e => e.Estado_fase)
			.IsUnicode(false)
			.HasMaxLength(1)
			.HasColumnName("ESTADO_FASE");
		entity.Property(e => e.Gphoratip_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPHORATIP_COD");
		entity.Property(e => e.Gptrabtip_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPTRABTIP_COD");
		entity.Property(e => e.Empgrupo_opc)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("EMPGRUPO_OPC");
		entity.Property(e => e.Emp_opc)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("EMP_OPC");
		entity.Property(e => e.Gpoftip_cod)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPOFTIP_COD");
		entity.Property(e => e.N_orden).HasColumnName("N_ORDEN");
		entity.Property(e => e.N_fase).HasColumnName("N_FASE");
		entity.Property(e => e.Gpsecc_cod)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPSECC_COD");
		entity.Property(e => e.Gpsecc_opc)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPSECC_OPC");
		entity.Property(e => e.Gpmaq_cod)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPMAQ_COD");
		entity.Property(e => e.Gpmaqgrupo_cod)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("GPMAQGRUPO_COD");
		entity.Property(e => e.Obser)
			.IsUnicode(false)
			.HasMaxLength(400)
			.HasColumnName("OBSER");
		// When a new row is inserted with Impr_sn left null, EF leaves the column out of the
		// INSERT and the database fills in 'N'; the trailing space belongs to the SQL text, not to
		// the value.
		entity.Property(e => e.Impr_sn)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(1)
			.HasDefaultValueSql("'N' ")
			.HasColumnName("IMPR_SN");
		entity.Property(e => e.Usrnom_cre)
			.IsUnicode(false)
			.HasMaxLength(30)
			.HasColumnName("USRNOM_CRE");
		entity.Property(e => e.Usrnom_mod)
			.IsUnicode(false)
			.HasMaxLength(30)
			.HasColumnName("USRNOM_MOD");
		entity.Property(e => e.F_cre)
			.HasColumnType("DATE")
			.HasColumnName("F_CRE");
		entity.Property(e => e.F_mod)
			.HasColumnType("DATE")
			.HasColumnName("F_MOD");
		entity.Property(e => e.Ccnok_n_nok).HasColumnName("CCNOK_N_NOK");
		entity.Property(e => e.Ccnok_tip_vci)
			.IsUnicode(false)
			.HasMaxLength(1)
			.HasColumnName("CCNOK_TIP_VCI");
		entity.Property(e => e.Tip_vc)
			.IsUnicode(false)
			.HasMaxLength(1)
			.HasColumnName("TIP_VC");
		entity.Property(e => e.Ggalbtip_cod)
			.IsUnicode(false)
			.HasMaxLength(8)
			.HasColumnName("GGALBTIP_COD");
		entity.Property(e => e.N_albaran).HasColumnName("N_ALBARAN");
		// N_lin is mapped as a non-Unicode string of up to four characters and is the last column
		// of the GGALBLIN foreign key, so its type must match that key part on the principal side.
		entity.Property(e => e.N_lin)
			.IsUnicode(false)
			.HasMaxLength(4)
			.HasColumnName("N_LIN");
		entity.Property(e => e.X_puntos).HasColumnName("X_PUNTOS");
		entity.Property(e => e.Ggpedtip_cod)
			.IsUnicode(false)
			.HasMaxLength(8)
			.HasColumnName("GGPEDTIP_COD");
		entity.Property(e => e.N_pedido).HasColumnName("N_PEDIDO");
		entity.Property(e => e.Ped_lin).HasColumnName("PED_LIN");
		entity.Property(e => e.Pr_vta).HasColumnName("PR_VTA");
		entity.Property(e => e.Control)
			.IsUnicode(false)
			.HasMaxLength(100)
			.HasColumnName("CONTROL");
		entity.Property(e => e.Desplaz_sn)
			.IsRequired()
			.IsUnicode(false)
			.HasMaxLength(1)
			.HasDefaultValueSql("NULL ")
			.HasColumnName("DESPLAZ_SN");

		// With ClientSetNull, deleting a tracked principal makes EF set these foreign key
		// properties to null on tracked dependents instead of deleting them, and no cascading
		// action is requested from the database. Tip_vc is shared with the GGPEDLIN key below, so
		// changing it affects both relationships.
		entity.HasOne(d => d.GGALBLIN).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggalbtip_cod, d.N_albaran, d.N_lin })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GGALBLIN_FK");

		entity.HasOne(d => d.GGPEDLIN).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Tip_vc, d.Ggpedtip_cod, d.N_pedido, d.Ped_lin })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GGPEDLIN_FK");

		entity.HasOne(d => d.GPFASES).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpoftip_cod, d.N_orden, d.N_fase })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPFASES_FK");

		entity.HasOne(d => d.GPHORATIP).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Gphoratip_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPHORATIP_FK");

		// The GPMAQGRUPO key is the first four columns of this one, so the two relationships share
		// values, and the GPHOFDIA_GPMAQ_FK_I index serves lookups for both.
		entity.HasOne(d => d.GPMAQ).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_opc, d.Gpmaqgrupo_cod, d.Gpmaq_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPMAQ_FK");

		entity.HasOne(d => d.GPMAQGRUPO).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_opc, d.Gpmaqgrupo_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPMAQGRUPO_FK");

		entity.HasOne(d => d.GPOF).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpoftip_cod, d.N_orden })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPOF_FK");

		// The GPOPER key is the first three primary key columns, so the primary key index serves
		// it and no separate index is declared.
		entity.HasOne(d => d.GPOPER).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpoper_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPOPER_FK");

		entity.HasOne(d => d.GPSECC).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPSECC_FK");

		// GPTRABTIP and GPHORATIP are each joined on one required code with no company columns,
		// and each is backed by its own one-column index.
		entity.HasOne(d => d.GPTRABTIP).WithMany(p => p.GPHOFDIAs)
			.HasForeignKey(d => new { d.Gptrabtip_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPHOFDIA_GPTRABTIP_FK");
	}
}
