/*
 * Maps the RSOCIAL entity onto the RSOCIAL table for ContextoDeDatos through the Entity Framework
 * Core fluent API. The Servicio attribute exposes the class as an
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Controlador ties it to
 * ControladorBD.SistemaDesarrollo. Configure receives the entity builder and sets the key, the
 * named indexes, each column's name, length and encoding, and the links to EMP, RSOCDIR and
 * USRNOM.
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
	public class ConfiguracionDeRSOCIAL : ConfiguradorDeContextoBd<ContextoDeDatos, RSOCIAL>
	{
		public override ControladorBD Controlador => ControladorBD.SistemaDesarrollo;

		/// <summary>
		/// Every constraint and index name is given here instead of being left to EF conventions,
		/// so the model carries exactly these strings.
		/// </summary>
		public override void Configure(EntityTypeBuilder<RSOCIAL> entity)
		{
			entity.ToTable("RSOCIAL");

			// The key is a single column wrapped in an anonymous type, and its constraint is named
			// RSOCIAL_PK.
			entity.HasKey(e => new { e.Cod })
				.HasName("RSOCIAL_PK");

			// Each *_FK_I index covers the same columns, in the same order, as a foreign key. For
			// example, RSOCIAL_EMP_FK_I is (Empgrupo_master, Emp_master), the pair that
			// RSOCIAL_EMP_FK uses below.
			entity.HasIndex(e => new { e.Empgrupo_master, e.Emp_master }, "RSOCIAL_EMP_FK_I");

			entity.HasIndex(e => new { e.Idiomas_cod }, "RSOCIAL_IDIOMAS_FK_I");

			entity.HasIndex(e => new { e.Monedas_cod }, "RSOCIAL_MONEDAS_FK_I");

			entity.HasIndex(e => new { e.Paises_cod, e.Provi_cod, e.Poblac_cod }, "RSOCIAL_POBLAC_FK_I");

			entity.HasIndex(e => new { e.Rsocial_opc, e.Rsocdir_cod }, "RSOCIAL_RSOCDIR_FK_I");

			entity.HasIndex(e => new { e.Usrnom_resp }, "RSOCIAL_USRNOM_FK_I");

			entity.HasIndex(e => new { e.Nombre, e.Cod }, "RSOCIAL_USRNOM_I");

			// IsUnicode(false) with HasMaxLength gives a non-Unicode column of at most 20
			// characters, and every text column below follows this pattern.
			entity.Property(e => e.Cod)
				.HasMaxLength(20)
				.IsUnicode(false)
				.HasColumnName("COD")
				.IsRequired();

			entity.Property(e => e.Nombre)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("NOMBRE");

			entity.Property(e => e.Dir)
				.HasMaxLength(80)
				.IsUnicode(false)
				.HasColumnName("DIR");

			entity.Property(e => e.Cod_postal)
				.HasMaxLength(10)
				.IsUnicode(false)
				.HasColumnName("COD_POSTAL");

			entity.Property(e => e.Paises_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("PAISES_COD");

			entity.Property(e => e.Provi_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("PROVI_COD");

			entity.Property(e => e.Poblac_cod)
				.HasMaxLength(8)
				.IsUnicode(false)
				.HasColumnName("POBLAC_COD");

			entity.Property(e => e.Poblac_nom)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("POBLAC_NOM");

			entity.Property(e => e.Apartado)
				.HasMaxLength(20)
				.IsUnicode(false)
				.HasColumnName("APARTADO");

			entity.Property(e => e.Telefonos)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("TELEFONOS");

			entity.Property(e => e.Telefax)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("TELEFAX");

			entity.Property(e => e.Web)
				.HasMaxLength(40)
				.IsUnicode(false)
				.HasColumnName("WEB");

			entity.Property(e => e.Monedas_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("MONEDAS_COD");

			entity.Property(e => e.Exped_cc)
				.HasMaxLength(20)
				.IsUnicode(false)
				.HasColumnName("EXPED_CC");

			// With no length or column type, the store type comes from the property's CLR type by
			// convention. I_aval_prov is mapped the same way.
			entity.Property(e => e.Riesgo_cc)
				.HasColumnName("RIESGO_CC");

			entity.Property(e => e.Rsocial_opc)
				.HasMaxLength(20)
				.IsUnicode(false)
				.HasColumnName("RSOCIAL_OPC");

			entity.Property(e => e.Rsocdir_cod)
				.HasMaxLength(6)
				.IsUnicode(false)
				.HasColumnName("RSOCDIR_COD");

			entity.Property(e => e.Usrnom_cre)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_CRE");

			entity.Property(e => e.Usrnom_mod)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_MOD");

			// Nothing in this mapping fills F_cre, F_mod, Usrnom_cre or Usrnom_mod, so they hold
			// whatever the saving code sets.
			entity.Property(e => e.F_cre)
				.HasColumnType("DATE")
				.HasColumnName("F_CRE");

			entity.Property(e => e.F_mod)
				.HasColumnType("DATE")
				.HasColumnName("F_MOD");

			// EF omits this column on insert when the property holds its CLR default, null for a
			// string, and the database then supplies 'N'. The trailing space is outside the
			// quotes, so the value is one character and fits HasMaxLength(1). The other *_sn flags
			// and Rgo_ilimitado work the same way.
			entity.Property(e => e.Persona_sn)
				.HasMaxLength(1)
				.IsUnicode(false)
				.HasDefaultValueSql("'N' ")
				.HasColumnName("PERSONA_SN")
				.IsRequired();

			entity.Property(e => e.Empresa_sn)
				.HasMaxLength(1)
				.IsUnicode(false)
				.HasDefaultValueSql("'S' ")
				.HasColumnName("EMPRESA_SN")
				.IsRequired();

			entity.Property(e => e.Empgrupo_master)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMPGRUPO_MASTER");

			entity.Property(e => e.Emp_master)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("EMP_MASTER");

			entity.Property(e => e.Rgo_ilimitado)
				.HasMaxLength(1)
				.IsUnicode(false)
				.HasDefaultValueSql("'S' ")
				.HasColumnName("RGO_ILIMITADO")
				.IsRequired();

			entity.Property(e => e.Usrnom_resp)
				.HasMaxLength(30)
				.IsUnicode(false)
				.HasColumnName("USRNOM_RESP");

			entity.Property(e => e.Idiomas_cod)
				.HasMaxLength(4)
				.IsUnicode(false)
				.HasColumnName("IDIOMAS_COD");

			entity.Property(e => e.Nombre_registro)
				.HasMaxLength(200)
				.IsUnicode(false)
				.HasColumnName("NOMBRE_REGISTRO");

			entity.Property(e => e.Competencia_sn)
				.HasMaxLength(1)
				.IsUnicode(false)
				.HasDefaultValueSql("'N' ")
				.HasColumnName("COMPETENCIA_SN")
				.IsRequired();

			entity.Property(e => e.Hist_sn)
				.HasMaxLength(1)
				.IsUnicode(false)
				.HasDefaultValueSql("'N' ")
				.HasColumnName("HIST_SN")
				.IsRequired();

			entity.Property(e => e.F_vigencia_rgo)
				.HasColumnType("DATE")
				.HasColumnName("F_VIGENCIA_RGO");

			entity.Property(e => e.I_aval_prov)
				.HasColumnName("I_AVAL_PROV");

			entity.Property(e => e.F_aval_prov)
				.HasColumnType("DATE")
				.HasColumnName("F_AVAL_PROV");

			// With ClientSetNull, deleting an EMP makes EF null Empgrupo_master and Emp_master
			// only on the RSOCIAL rows it is tracking. The database constraint gets no delete
			// action.
			entity.HasOne(d => d.EMP)
				.WithMany(p => p.RSOCIALs)
				.HasForeignKey(d => new { d.Empgrupo_master, d.Emp_master })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("RSOCIAL_EMP_FK");

			// Composite foreign keys pair up by position, so (Rsocial_opc, Rsocdir_cod) must
			// follow the order of RSOCDIR's key properties.
			entity.HasOne(d => d.RSOCDIR)
				.WithMany(p => p.RSOCIALs)
				.HasForeignKey(d => new { d.Rsocial_opc, d.Rsocdir_cod })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("RSOCIAL_RSOCDIR_FK");

			// Only Usrnom_resp links to USRNOM. Usrnom_cre and Usrnom_mod remain plain columns.
			entity.HasOne(d => d.USRNOM)
				.WithMany(p => p.RSOCIALs)
				.HasForeignKey(d => new { d.Usrnom_resp })
				.OnDelete(DeleteBehavior.ClientSetNull)
				.HasConstraintName("RSOCIAL_USRNOM_FK");
		}
	}
}
