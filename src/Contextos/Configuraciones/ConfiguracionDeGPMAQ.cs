/*
 * Maps GPMAQ rows to the Oracle GPMAQ table using a five-part composite key, whose first four
 * columns also serve as the foreign key to GPMAQGRUPO. Besides names and lengths, several columns
 * get database-side defaults, so EF can leave them out of an insert and let Oracle fill them. Each
 * machine belongs to one group, and deletes of that group cascade on the client side.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;

[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
public class ConfiguracionDeGPMAQ : ConfiguradorDeContextoBd<ContextoDeDatos, GPMAQ>
{
    public override ControladorBD Controlador => ControladorBD.Oracle;

    public override void Configure(EntityTypeBuilder<GPMAQ> entity)
    {
        entity.ToTable("GPMAQ");

        // Key order matters here. The first four parts must line up with GPMAQGRUPO's key
        // (Empgrupo_cod, Emp_cod, Gpsecc_cod, Cod) for the relationship below. Cod only tells
        // machines apart within one group.
        entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod, e.Gpmaqgrupo_cod, e.Cod })
            .HasName("GPMAQ_PK");

        entity.HasIndex(e => new { e.Gpcalentip_cod }, "GPMAQ_GPCALENTIP_FK_I");

        entity.Property(e => e.Empgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMPGRUPO_COD");
        entity.Property(e => e.Emp_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("EMP_COD");
        entity.Property(e => e.Gpsecc_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GPSECC_COD");
        entity.Property(e => e.Gpmaqgrupo_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GPMAQGRUPO_COD");
        entity.Property(e => e.Cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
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

        // An Oracle DATE holds both date and time down to the second, with no fractional seconds.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");
        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");
        // Because the column has a database default, EF leaves it out of the INSERT while the
        // property still holds its CLR default (0 or null). For example, a new machine left at
        // that value is stored as 100.
        entity.Property(e => e.Pj_eficiencia)
            .HasDefaultValueSql("100")
            .HasColumnName("PJ_EFICIENCIA");
        entity.Property(e => e.F_baja)
            .HasDefaultValueSql("NULL")
            .HasColumnType("DATE")
            .HasColumnName("F_BAJA");
        entity.Property(e => e.Pj_merma)
            .HasDefaultValueSql("0")
            .HasColumnName("PJ_MERMA");
        entity.Property(e => e.Gpcalentip_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("GPCALENTIP_COD");
        entity.Property(e => e.Gpoper_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("GPOPER_SN");
        entity.Property(e => e.Pj_capacidad)
            .HasDefaultValueSql("100")
            .HasColumnName("PJ_CAPACIDAD");
        // These are required one-character flags, and their database default supplies the value
        // whenever EF sends none.
        entity.Property(e => e.C_botella_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'N' ")
            .HasColumnName("C_BOTELLA_SN");
        entity.Property(e => e.Planificable_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasDefaultValueSql("'S' ")
            .HasColumnName("PLANIFICABLE_SN");
        entity.Property(e => e.Plan_restric)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("PLAN_RESTRIC");        

        // With ClientCascade, deleting a tracked GPMAQGRUPO makes EF delete the GPMAQ rows already
        // loaded under it, while the named database constraint carries no cascade action of its
        // own.
        entity.HasOne(d => d.GPMAQGRUPO).WithMany(p => p.GPMAQs)
            .HasForeignKey(d => new { d.Empgrupo_cod, d.Emp_cod, d.Gpsecc_cod, d.Gpmaqgrupo_cod })
            .OnDelete(DeleteBehavior.ClientCascade)
            .HasConstraintName("GPMAQ_GPMAQGRUPO_FK");
    }
}
