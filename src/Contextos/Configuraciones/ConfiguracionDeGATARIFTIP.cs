/*
 * Maps GATARIFTIP objects onto the GATARIFTIP table for Entity Framework Core. Configure works on
 * the EntityTypeBuilder it receives and sets, in order, the table name, a two-column primary key,
 * four named indexes, and the name, length, type, default and nullability of each column. It then
 * adds three relationships, one of which points back into the same table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
#pragma warning disable IDE0130 // Namespace no coincide con la estructura de carpetas
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>))]
    public class ConfiguracionDeGATARIFTIP : ConfiguradorDeContextoBd<ContextoDeDatos, GATARIFTIP>
    {
        public override ControladorBD Controlador => default;
        public override void Configure(EntityTypeBuilder<GATARIFTIP> entity)
        {
            entity.ToTable("GATARIFTIP");

            // Rows are identified by the pair (Empgrupo_cod, Cod), not by Cod alone, so two rows
            // may share a Cod if their Empgrupo_cod differs. HasName only fixes the constraint
            // name used in generated schema.
            entity.HasKey(e => new
            {
                e.Empgrupo_cod,
                e.Cod
            })
            .HasName("GATARIFTIP_PK");

            entity.HasIndex(e => new
            {
                e.Gaclatip_cod
            }, "GATARIFTIP_GACLATIP_FK_I");

            // Covers the same column pair as the self-referencing foreign key below, so lookups of
            // rows that point at a given origin row can use it.
            entity.HasIndex(e => new
            {
                e.Empgrupo_opc,
                e.Gatariftip_ori
            }, "GATARIFTIP_GATARIFTIP_FK_I");

            // Pairs the row's own Empgrupo_cod with Gatariftip_ori, which is a different pair from
            // that foreign key. Like the other indexes here, it is non-unique because IsUnique is
            // never called.
            entity.HasIndex(e => new
            {
                e.Empgrupo_cod,
                e.Gatariftip_ori
            }, "GATARIFTIP_GATARIFTIP_FK_I_2");

            entity.HasIndex(e => new
            {
                e.Monedas_cod
            }, "GATARIFTIP_MONEDAS_FK_I");

            // IsUnicode(false) together with HasMaxLength gives a non-Unicode, length-limited
            // column, and EF sizes string parameters to match.
            entity.Property(e => e.Empgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_COD")
                .IsRequired(true);

            entity.Property(e => e.Cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("COD")
                .IsRequired(true);

            // When this property is still null at insert, EF leaves the column out of the INSERT
            // and the database supplies the SQL default. The same holds for every column below
            // that has HasDefaultValueSql.
            entity.Property(e => e.Impuinclu_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'N' ")
                .HasColumnName("IMPUINCLU_SN")
                .IsRequired(true);

            entity.Property(e => e.Descrip)
                .HasMaxLength(25)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");

            // Only the column name is set, so the column's type and nullability follow the CLR
            // property and provider conventions.
            entity.Property(e => e.Coef1)
                .HasColumnName("COEF1");

            entity.Property(e => e.Coef2)
                .HasColumnName("COEF2");

            entity.Property(e => e.Empgrupo_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_OPC");

            entity.Property(e => e.Gatariftip_ori)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GATARIFTIP_ORI");

            entity.Property(e => e.Monedas_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("MONEDAS_COD");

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

            entity.Property(e => e.Tip_coef)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_COEF");

            entity.Property(e => e.Gaclatip_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GACLATIP_COD");

            entity.Property(e => e.Apli_dtos_lin_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'S' ")
                .HasColumnName("APLI_DTOS_LIN_SN")
                .IsRequired(true);

            entity.Property(e => e.Apli_pr_especial_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'S' ")
                .HasColumnName("APLI_PR_ESPECIAL_SN")
                .IsRequired(true);

            entity.Property(e => e.Act_ped_c)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasDefaultValueSql("'N' ")
                .HasColumnName("ACT_PED_C")
                .IsRequired(true);

            entity.Property(e => e.Act_alb_c)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasDefaultValueSql("'N' ")
                .HasColumnName("ACT_ALB_C")
                .IsRequired(true);

            entity.Property(e => e.F_vigencia_ini)
                .HasColumnType("DATE")
                .HasColumnName("F_VIGENCIA_INI");

            entity.Property(e => e.F_vigencia_fin)
                .HasColumnType("DATE")
                .HasColumnName("F_VIGENCIA_FIN");

            entity.Property(e => e.Tipo_act_alb_c)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasDefaultValueSql("NULL")
                .HasColumnName("TIPO_ACT_ALB_C");

            entity.Property(e => e.Obser)
                .HasMaxLength(1000)
                .IsUnicode(false)
                .HasColumnName("OBSER");

            // Each relationship uses ClientSetNull. The database constraint does not cascade, and
            // when a principal is deleted EF nulls the foreign key only on dependents it is
            // already tracking.
            entity.HasOne(d => d.EMPGRUPO)
                .WithMany(p => p.GATARIFTIPs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod
                })
                .HasConstraintName("GATARIFTIP_EMPGRUPO_FK")
                .OnDelete(DeleteBehavior.ClientSetNull);

            entity.HasOne(d => d.GACLATIP)
                .WithMany(p => p.GATARIFTIPs)
                .HasForeignKey(d => new
                {
                    d.Gaclatip_cod
                })
                .HasConstraintName("GATARIFTIP_GACLATIP_FK")
                .OnDelete(DeleteBehavior.ClientSetNull);

            // No principal key is named, so (Empgrupo_opc, Gatariftip_ori) targets this table's
            // primary key (Empgrupo_cod, Cod). For example, a row with Empgrupo_opc 'A1' and
            // Gatariftip_ori 'T1' refers to the row whose Empgrupo_cod is 'A1' and Cod is 'T1'.
            entity.HasOne(d => d.GATARIFTIP_GATARIFTIP_ORI_Navigation)
                .WithMany(p => p.Inverse_GATARIFTIP_GATARIFTIP_ORIs_Navigation)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_opc,
                    d.Gatariftip_ori
                })
                .HasConstraintName("GATARIFTIP_GATARIFTIP_FK")
                .OnDelete(DeleteBehavior.ClientSetNull);
        }
    }
#pragma warning restore IDE0130 // Namespace no coincide con la estructura de carpetas
}
