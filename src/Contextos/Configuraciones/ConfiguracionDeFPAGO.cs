/*
 * Configures the FPAGO entity for ContextoDeDatos: the table, a primary key on Cod named FPAGO_PK,
 * two named indexes, and each column's name, width and nullability. It also sets up a
 * self-referencing foreign key from Fpago_min back to FPAGO. Like ConfiguracionDeFACVTOSV, it is
 * registered as a singleton IConfiguradorDeContextoBd<ContextoDeDatos> and receives the entity
 * builder in Configure.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.Inyecciones.Atributos;
using Dalrazo.EF.Servicios;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones;


[Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
public class ConfiguracionDeFPAGO : ConfiguradorDeContextoBd<ContextoDeDatos, FPAGO>
{
    public override ControladorBD Controlador { get => default; }

    public override void Configure(EntityTypeBuilder<FPAGO> entity)
    {
        entity.ToTable("FPAGO");

        // Cod is the key, so each FPAGO row is identified by its six-character code. HasName sets
        // the constraint name that EF Core uses when it generates the schema.
        entity.HasKey(e => e.Cod)
            .HasName("FPAGO_PK");

        // Passing a name makes EF Core use FPAGO_FPAGO_FK_I for this index instead of one it would
        // generate. The same applies to FPAGO_TEFECT_FK_I below.
        entity.HasIndex(e => e.Fpago_min, "FPAGO_FPAGO_FK_I");

        entity.HasIndex(e => e.Tefect_cod, "FPAGO_TEFECT_FK_I");

        entity.Property(e => e.Cod)
            .HasMaxLength(6)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("COD");

        entity.Property(e => e.Descrip)
            .HasMaxLength(40)
            .IsUnicode(false)
            .HasColumnName("DESCRIP");

        entity.Property(e => e.Tefect_cod)
            .HasMaxLength(4)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("TEFECT_COD");

        entity.Property(e => e.N_vtos).HasColumnName("N_VTOS");

        entity.Property(e => e.Diasprimvto).HasColumnName("DIASPRIMVTO");

        entity.Property(e => e.Tcadencia)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("TCADENCIA");

        entity.Property(e => e.Cadencia).HasColumnName("CADENCIA");

        entity.Property(e => e.Fin_mes_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("FIN_MES_SN");

        entity.Property(e => e.Diafijo_sn)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsRequired()
            .HasColumnName("DIAFIJO_SN");

        entity.Property(e => e.Penalizacion).HasColumnName("PENALIZACION");

        entity.Property(e => e.I_min).HasColumnName("I_MIN");

        // No IsRequired here, unlike Tefect_cod. That leaves Fpago_min optional, which the
        // relationship at the end depends on, because it is the foreign key that ClientSetNull
        // clears.
        entity.Property(e => e.Fpago_min)
            .HasMaxLength(6)
            .IsUnicode(false)
            .HasColumnName("FPAGO_MIN");

        entity.Property(e => e.Usrnom_cre)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_CRE");

        entity.Property(e => e.Usrnom_mod)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("USRNOM_MOD");

        // Both audit date columns, and F_baja below, are forced to the DATE store type rather than
        // the convention for their CLR type.
        entity.Property(e => e.F_cre)
            .HasColumnType("DATE")
            .HasColumnName("F_CRE");

        entity.Property(e => e.F_mod)
            .HasColumnType("DATE")
            .HasColumnName("F_MOD");

        entity.Property(e => e.Tipo_gestion)
            .HasMaxLength(4)
            .IsUnicode(false)
            .HasColumnName("TIPO_GESTION");

        entity.Property(e => e.F_baja)
            .HasColumnType("DATE")
            .HasColumnName("F_BAJA");

        // Self-reference: an FPAGO may point through Fpago_min to the primary key Cod of another
        // FPAGO, and one FPAGO can be the target of many. With ClientSetNull, deleting a principal
        // makes EF Core set Fpago_min to null only on dependents it is tracking. The database
        // constraint gets no cascading action, so an untracked referencing row makes the delete
        // fail.
        entity.HasOne(d => d.FPAGO_FPAGO_MIN_Navigation)
            .WithMany(p => p.Inverse_FPAGO_FPAGO_MINs_Navigation)
            .HasForeignKey(d => d.Fpago_min)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FPAGO_FPAGO_FK");
    }
}
