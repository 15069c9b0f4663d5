/*
 * Maps the GPARTFASES entity onto the GPARTFASES table for ContextoDeDatos, restricted to the
 * Dalrazo controller. Configure sets a five-column composite primary key, six named indexes, the
 * column names, lengths, types and database defaults, and six many-to-one relationships. Several
 * of these relationships share columns with the key and with each other, so renaming or retyping
 * one property can affect more than one constraint.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.Api.Integraciones.Procesos.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeGPARTFASES : ConfiguradorDeContextoBd<ContextoDeDatos, GPARTFASES>
{
	/// <summary>
	/// Ties this mapping to the Dalrazo database controller only.
	/// </summary>
	public override ControladorBD Controlador => ControladorBD.Dalrazo;
	public override void Configure(EntityTypeBuilder<GPARTFASES> entity)
	{
		entity.ToTable("GPARTFASES");

		// A row is identified by group, article, phase, route and revision date together. For
		// example, two rows with the same group, article, phase 10 and route 1 but different
		// F_revision dates are distinct.
		entity.HasKey(e => new { e.Empgrupo_cod, e.Gaart_cod, e.Fase, e.Ruta, e.F_revision })
			.HasName("GPARTFASES_PK");

		// Each index gets an explicit name ending in _FK_I and covers the columns of one foreign
		// key declared at the end of Configure. GPMAQGRUPO_FK has no index of its own because its
		// four columns are the leading prefix of GPARTFASES_GPMAQ_FK_I. GAART_FK's two columns
		// lead the primary key.
		entity.HasIndex(e => new { e.Gaclatip_cod, e.Gaclasif_cod }, "GPARTFASES_GACLASIF_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod }, "GPARTFASES_GGCLIPR_FK_I");

		entity.HasIndex(e => new { e.Tip_vcap, e.Ggestado_cod }, "GPARTFASES_GGESTADO_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod, e.Gpmaqgrupo_cod, e.Gpmaq_cod }, "GPARTFASES_GPMAQ_FK_I");

		entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoperac_cod }, "GPARTFASES_GPOPERAC_FK_I");

		entity.HasIndex(e => new { e.Gptrabtip_cod }, "GPARTFASES_GPTRABTIP_FK_I");

		// Empgrupo_cod is the first key column and also the first column of four of the six
		// foreign keys (GAART, GGCLIPR, GPMAQ, GPMAQGRUPO). Its length and type must stay
		// consistent with those principal tables.
		entity.Property(e => e.Empgrupo_cod)
			.IsRequired()
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("EMPGRUPO_COD");

		entity.Property(e => e.Gaart_cod)
			.IsRequired()
			.HasMaxLength(20)
			.IsUnicode(false)
			.HasColumnName("GAART_COD");

		entity.Property(e => e.Fase).HasColumnName("FASE");

		entity.Property(e => e.Ruta).HasColumnName("RUTA");

		// The DATE column type is part of the key, so the revision value stored and compared is
		// the one held in this column type.
		entity.Property(e => e.F_revision)
			.HasColumnType("DATE")
			.HasColumnName("F_REVISION");

		// Because a SQL default is set, EF leaves this column out of the INSERT when the property
		// holds its CLR default. The database then stores N.
		entity.Property(e => e.Asubcontr_sn)
			.IsRequired()
			.HasMaxLength(1)
			.IsUnicode(false)
			.HasDefaultValueSql("'N' ")
			.HasColumnName("ASUBCONTR_SN");

		entity.Property(e => e.Descrip)
			.HasMaxLength(4000)
			.IsUnicode(false)
			.HasColumnName("DESCRIP");

		entity.Property(e => e.T_preparmaq).HasColumnName("T_PREPARMAQ");

		entity.Property(e => e.T_maquina).HasColumnName("T_MAQUINA");

		entity.Property(e => e.T_transporte).HasColumnName("T_TRANSPORTE");

		entity.Property(e => e.Codagrup)
			.HasMaxLength(5)
			.IsUnicode(false)
			.HasColumnName("CODAGRUP");

		entity.Property(e => e.Prodminexig).HasColumnName("PRODMINEXIG");

		entity.Property(e => e.Prodopt).HasColumnName("PRODOPT");

		entity.Property(e => e.Progcnc)
			.HasMaxLength(20)
			.IsUnicode(false)
			.HasColumnName("PROGCNC");

		entity.Property(e => e.C_pormolde).HasColumnName("C_PORMOLDE");

		entity.Property(e => e.F_caducidad)
			.HasColumnType("DATE")
			.HasColumnName("F_CADUCIDAD");

		// Emp_cod, Gpsecc_cod and Gpmaqgrupo_cod are required and, with Empgrupo_cod, form the
		// whole GPMAQGRUPO foreign key and the first four columns of the GPMAQ foreign key.
		entity.Property(e => e.Emp_cod)
			.IsRequired()
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("EMP_COD");

		entity.Property(e => e.Gpsecc_cod)
			.IsRequired()
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("GPSECC_COD");

		entity.Property(e => e.Gpmaqgrupo_cod)
			.IsRequired()
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("GPMAQGRUPO_COD");

		entity.Property(e => e.Empgrupo_opc)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("EMPGRUPO_OPC");

		entity.Property(e => e.Emp_opc)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("EMP_OPC");

		entity.Property(e => e.Gpoperac_cod).HasColumnName("GPOPERAC_COD");

		entity.Property(e => e.Gaclatip_cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLATIP_COD");

		entity.Property(e => e.Gaclasif_cod)
			.HasMaxLength(10)
			.IsUnicode(false)
			.HasColumnName("GACLASIF_COD");

		entity.Property(e => e.C_desde).HasColumnName("C_DESDE");

		entity.Property(e => e.Fase_asoc).HasColumnName("FASE_ASOC");

		entity.Property(e => e.Obser)
			.HasMaxLength(400)
			.IsUnicode(false)
			.HasColumnName("OBSER");

		entity.Property(e => e.Tip_vcap)
			.HasMaxLength(1)
			.IsUnicode(false)
			.HasColumnName("TIP_VCAP");

		entity.Property(e => e.Ggestado_cod)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("GGESTADO_COD");

		entity.Property(e => e.Gptrabtip_cod)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasColumnName("GPTRABTIP_COD");

		entity.Property(e => e.Pr_ultsubc).HasColumnName("PR_ULTSUBC");

		// Gpmaq_cod is the only optional column of the GPMAQ foreign key. When it is null, EF
		// treats the composite GPMAQ reference as absent, while the GPMAQGRUPO reference on the
		// first four columns still applies.
		entity.Property(e => e.Gpmaq_cod)
			.HasMaxLength(4)
			.IsUnicode(false)
			.HasDefaultValueSql("NULL")
			.HasColumnName("GPMAQ_COD");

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

		entity.Property(e => e.Tip_vc)
			.HasMaxLength(1)
			.IsUnicode(false)
			.HasColumnName("TIP_VC");

		entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");

		// As with ASUBCONTR_SN, EF omits this column on insert when the property holds its CLR
		// default, and the database fills in 0.
		entity.Property(e => e.C_recursos)
			.HasDefaultValueSql("0")
			.HasColumnName("C_RECURSOS");

		entity.Property(e => e.Margen).HasColumnName("MARGEN");

		// All six relationships use ClientSetNull. When a tracked principal is deleted, EF nulls
		// the foreign key properties of tracked dependents itself, and no cascade is configured
		// for the database.
		entity.HasOne(d => d.GAART).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Gaart_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GAART_FK");

		entity.HasOne(d => d.GACLASIF).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Gaclatip_cod, d.Gaclasif_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GACLASIF_FK");

		entity.HasOne(d => d.GGCLIPR).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Tip_vc, d.Ggclipr_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GGCLIPR_FK");

		// GPMAQ and GPMAQGRUPO overlap on four columns, so changing the section or machine group
		// values moves the row under both principals at once.
		entity.HasOne(d => d.GPMAQ).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod, d.Gpmaqgrupo_cod, d.Gpmaq_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GPMAQ_FK");

		entity.HasOne(d => d.GPMAQGRUPO).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod, d.Gpmaqgrupo_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GPMAQGRUPO_FK");

		entity.HasOne(d => d.GPTRABTIP).WithMany(p => p.GPARTFASESs)
			.HasForeignKey(d => new { d.Gptrabtip_cod })
			.OnDelete(DeleteBehavior.ClientSetNull)
			.HasConstraintName("GPARTFASES_GPTRABTIP_FK");
	}
}
