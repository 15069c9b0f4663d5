/*
 * Maps the POBLAC entity onto its Oracle table for ContextoDeDatos, following the same stateless
 * pattern as ConfiguracionDePAISES. Unlike that mapping, Configure also declares two
 * relationships. Rows are keyed by a country code, a province code and their own code together.
 * The first two of those also form the link to PROVI, whose POBLACs collection is the other end. A
 * second link ties three zone columns to GGCLASIF.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.Bd.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDePOBLAC : ConfiguradorDeContextoBd<ContextoDeDatos, POBLAC>
    {
        public override ControladorBD Controlador => ControladorBD.Oracle;


        public override void Configure(EntityTypeBuilder<POBLAC> entity)
        {
            entity.ToTable("POBLAC");

            // EF builds the composite key in the listed order, Paises_cod, Provi_cod, Cod. The
            // same Cod may repeat under different countries or provinces, because only the whole
            // triple must be unique.
            entity.HasKey(e => new { e.Paises_cod, e.Provi_cod, e.Cod })
                .HasName("POBLAC_PK");

            entity.HasIndex(e => new { e.Cfivazon_cana }, "POBLAC_CFIVAZON_CANA_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_extr }, "POBLAC_CFIVAZON_EXTR_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_cod }, "POBLAC_CFIVAZON_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_mino }, "POBLAC_CFIVAZON_MINO_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_nac }, "POBLAC_CFIVAZON_NAC_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_nacp }, "POBLAC_CFIVAZON_NACP_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_otro }, "POBLAC_CFIVAZON_OTRO_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_part }, "POBLAC_CFIVAZON_PART_FK_I");

            entity.HasIndex(e => new { e.Cfivazon_vies }, "POBLAC_CFIVAZON_VIES_FK_I");

            // Cod comes last in the composite key, so this separate index is the one whose leading
            // column is Cod.
            entity.HasIndex(e => new { e.Cod }, "POBLAC_COD_I");

            // One index covers all three zone columns, in the same order as the GGCLASIF foreign
            // key declared at the end.
            entity.HasIndex(e => new { e.Tip_zon, e.Ggclatip_zon, e.Ggclasif_zon }, "POBLAC_GGCLASIF_ZON_FK_I");

            // The three key columns are required; Paises_cod keeps the 4-character width of
            // PAISES.Cod, while Cod here allows 8 characters.
            entity.Property(e => e.Paises_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("PAISES_COD");
            entity.Property(e => e.Provi_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("PROVI_COD");
            entity.Property(e => e.Cod)
                .HasMaxLength(8)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("COD");
            entity.Property(e => e.Cod_postal)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("COD_POSTAL");
            entity.Property(e => e.Nombre)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("NOMBRE");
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
            // Tip_zon, Ggclatip_zon and Ggclasif_zon are optional, and if any of them is null EF
            // treats the row as having no GGCLASIF.
            entity.Property(e => e.Tip_zon)
               .HasMaxLength(1)
               .IsUnicode(false)
               .HasColumnName("TIP_ZON");
            entity.Property(e => e.Ggclatip_zon)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLATIP_ZON");
            entity.Property(e => e.Ggclasif_zon)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGCLASIF_ZON");
            // When a new entity leaves Tr_poblac_sn null, EF omits it from the INSERT and Oracle
            // applies the S default; a set value is sent unchanged.
            entity.Property(e => e.Tr_poblac_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'S' ")
                .IsRequired()
                .HasColumnName("TR_POBLAC_SN");
            // The Cfivazon group repeats the PAISES columns of the same names, each optional, 4
            // characters wide and backed by a named index above.
            entity.Property(e => e.Cfivazon_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_COD");
            entity.Property(e => e.Cfivazon_vies)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_VIES");
            entity.Property(e => e.Cfivazon_part)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_PART");
            entity.Property(e => e.Cfivazon_mino)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_MINO");
            entity.Property(e => e.Cfivazon_extr)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_EXTR");
            entity.Property(e => e.Cfivazon_nac)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_NAC");
            entity.Property(e => e.Cfivazon_nacp)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_NACP");
            entity.Property(e => e.Cfivazon_cana)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_CANA");
            entity.Property(e => e.Cfivazon_otro)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("CFIVAZON_OTRO");

            // Foreign-key properties pair with GGCLASIF's key by position, so reordering this list
            // would bind the columns to the wrong key parts. With ClientSetNull, deleting a
            // tracked GGCLASIF nulls these three columns on tracked POBLAC rows, and the named
            // constraint gets no database cascade.
            entity.HasOne(d => d.GGCLASIF).WithMany(p => p.POBLACs)
                .HasForeignKey(d => new { d.Tip_zon, d.Ggclatip_zon, d.Ggclasif_zon })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("POBLAC_GGCLASIF_ZON_FK");

            // Paises_cod and Provi_cod belong both to the POBLAC key and to this link, pairing by
            // position with PROVI's key; this constraint also has no database cascade, so deleting
            // a PROVI does not make the database delete its POBLAC rows.
            entity.HasOne(d => d.PROVI).WithMany(p => p.POBLACs)
                .HasForeignKey(d => new { d.Paises_cod, d.Provi_cod })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("POBLAC_PROVI_FK");
        }
    }
}
