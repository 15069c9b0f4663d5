/*
 * Maps the GPFASES entity onto an Oracle table of the same name for EF Core. It defines the
 * five-column composite key, the named indexes, and each column's name, length, Unicode setting
 * and database default. It also defines nine foreign keys: eight to other entities and one back to
 * the table itself. The class is registered through the Servicio attribute as a singleton
 * IConfiguradorDeContextoBd<ContextoDeDatos>, and Configure sets everything on the GPFASES entity
 * builder in one pass. All relationships except GPTRABTIP reuse Empgrupo_cod, and most also reuse
 * Emp_cod, so related rows share those key values with the phase.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Dalrazo.Api.Integraciones.Procesos.Modelos;
using Dalrazo.EF.Servicios;
using Dalrazo.Inyecciones.Atributos;
using Microsoft.Extensions.DependencyInjection;
using Dalrazo.Bd.Modelos;

namespace Dalrazo.Api.Integraciones.Procesos.Contextos.Configuraciones
{
    /// <summary>
    /// A single shared instance fits this class because it holds no fields and Configure only works
    /// on the builder it is given.
    /// </summary>
    [Servicio(typeof(IConfiguradorDeContextoBd<ContextoDeDatos>), ServiceLifetime.Singleton)]
    public class ConfiguracionDeGPFASES : ConfiguradorDeContextoBd<ContextoDeDatos, GPFASES>
    {
        /// <summary>
        /// The DATE column types below follow Oracle, where DATE holds a date and a time to the
        /// second.
        /// </summary>
        public override ControladorBD Controlador => ControladorBD.Oracle;

        public override void Configure(EntityTypeBuilder<GPFASES> entity)
        {
            // No schema is given, so the table resolves in the model's default schema or, failing
            // that, the connecting user's schema.
            entity.ToTable("GPFASES");

            // The first four key columns are also the GPOF foreign key, so N_fase numbers phases
            // within one GPOF row: key (G, E, T, 100, 20) is phase 20 of GPOF row (G, E, T, 100).
            entity.HasKey(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden, e.N_fase })
                .HasName("GPFASES_PK");

            // Index names are passed through as given, so a schema generated from this model
            // carries these exact names.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Ccnok_tip_vci, e.Ccnok_n_nok }, "GPFASES_CCNOK_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Gaart_apl }, "GPFASES_GAART_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Tip_vc, e.Ggclipr_cod }, "GPFASES_GGCLIPR_FK_I");

            entity.HasIndex(e => new { e.Tip_vcap, e.Ggestado_cod }, "GPFASES_GGESTADO_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Ggestcampa_cod, e.Hist_sn }, "GPFASES_GGESTCAMPA_EMP_I");

            entity.HasIndex(e => new { e.Ggestcampa_cod }, "GPFASES_GGESTCAMPA_FK_I");

            // Covers the columns of the self-referencing GPFASES_GPFASES_ASOC_FK defined below, in
            // the same order.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoftip_cod, e.N_orden, e.Fase_asoc }, "GPFASES_GPFASES_ASOC_FK_I");

            // Its leading four columns are exactly the GPMAQGRUPO foreign key, so this one index
            // serves both the machine and the machine-group relationships.
            entity.HasIndex(e => new
            {
                e.Empgrupo_cod,
                e.Emp_cod,
                e.Gpsecc_opc,
                e.Gpmaqgrupo_cod,
                e.Gpmaq_cod
            }, "GPFASES_GPMAQ_FK_I");

            // Hist_sn sits before Gpoftip_cod and N_orden, so a filter on Empgrupo_cod, Emp_cod
            // and Hist_sn alone can use this index.
            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Hist_sn, e.Gpoftip_cod, e.N_orden }, "GPFASES_GPOF_HIST_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoperac_cod }, "GPFASES_GPOPERAC_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpoper_cod }, "GPFASES_GPOPER_FK_I");

            entity.HasIndex(e => new { e.Empgrupo_cod, e.Emp_cod, e.Gpsecc_cod }, "GPFASES_GPSECC_FK_I");

            entity.HasIndex(e => new { e.Gptrabtip_cod }, "GPFASES_GPTRABTIP_FK_I");

            // Planif_sn leads and the full primary key follows, so a filter on Planif_sn can use
            // the index and find every key column inside it.
            entity.HasIndex(e => new
            {
                e.Planif_sn,
                e.Empgrupo_cod,
                e.Emp_cod,
                e.Gpoftip_cod,
                e.N_orden,
                e.N_fase
            }, "GPFASES_PLANIF_I");

            // IsUnicode(false) gives non-Unicode columns, and HasMaxLength caps them; a longer
            // value is rejected by the database on save, not by EF Core.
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

            entity.Property(e => e.Gpoftip_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("GPOFTIP_COD");

            // No column type is set, so the type comes from the property's CLR type through the
            // Oracle provider's default mapping.
            entity.Property(e => e.N_orden).HasColumnName("N_ORDEN");

            entity.Property(e => e.N_fase).HasColumnName("N_FASE");

            // The trailing space lies outside the quotes, so the stored default is just S. If the
            // property is left null on insert, EF Core omits the column and the database supplies
            // it.
            entity.Property(e => e.Imprimir_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasDefaultValueSql("'S' ")
                .HasColumnName("IMPRIMIR_SN");

            // Required with no default, so every insert must carry a value; a null is rejected by
            // the NOT NULL column.
            entity.Property(e => e.Asubcontr_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("ASUBCONTR_SN");

            // 4000 is the VARCHAR2 limit under Oracle's standard string size.
            entity.Property(e => e.Descrip)
                .HasMaxLength(4000)
                .IsUnicode(false)
                .HasColumnName("DESCRIP");

            entity.Property(e => e.T_preparmaq).HasColumnName("T_PREPARMAQ");

            entity.Property(e => e.T_maquina).HasColumnName("T_MAQUINA");

            entity.Property(e => e.T_transporte).HasColumnName("T_TRANSPORTE");

            entity.Property(e => e.Obser)
                .HasMaxLength(400)
                .IsUnicode(false)
                .HasColumnName("OBSER");

            entity.Property(e => e.C_horoptim)
                .HasColumnName("C_HOROPTIM");

            entity.Property(e => e.C_horexig).HasColumnName("C_HOREXIG");

            entity.Property(e => e.C_pormolde).HasColumnName("C_PORMOLDE");

            // Every DATE-typed column here keeps its time of day; only fractional seconds are
            // lost.
            entity.Property(e => e.F_prevcomi)
                .HasColumnType("DATE")
                .HasColumnName("F_PREVCOMI");

            entity.Property(e => e.F_prevfin)
                .HasColumnType("DATE")
                .HasColumnName("F_PREVFIN");

            entity.Property(e => e.Estado)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("ESTADO");

            // Required, unlike Gpsecc_opc. GPSECC links through this column, while both machine
            // links below go through Gpsecc_opc.
            entity.Property(e => e.Gpsecc_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .IsRequired()
                .HasColumnName("GPSECC_COD");

            entity.Property(e => e.Empgrupo_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMPGRUPO_OPC");

            entity.Property(e => e.Emp_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("EMP_OPC");

            entity.Property(e => e.Gpsecc_opc)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GPSECC_OPC");

            entity.Property(e => e.Gpmaqgrupo_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GPMAQGRUPO_COD");

            entity.Property(e => e.Gpmaq_cod)
                .HasMaxLength(4)
                .IsUnicode(false)
                .HasColumnName("GPMAQ_COD");

            entity.Property(e => e.Gpoperac_cod).HasColumnName("GPOPERAC_COD");

            // Nullable, but with a database default. A null left on insert is omitted by EF Core,
            // so the row gets N rather than null.
            entity.Property(e => e.Hist_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasDefaultValueSql("'N'")
                .HasColumnName("HIST_SN");

            entity.Property(e => e.Fase_asoc).HasColumnName("FASE_ASOC");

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

            entity.Property(e => e.F_realfin)
                .HasColumnType("DATE")
                .HasColumnName("F_REALFIN");

            entity.Property(e => e.Pj_avance).HasColumnName("PJ_AVANCE");

            entity.Property(e => e.F_ultbono)
                .HasColumnType("DATE")
                .HasColumnName("F_ULTBONO");

            entity.Property(e => e.Usrnom_cre)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_CRE");

            entity.Property(e => e.Usrnom_mod)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("USRNOM_MOD");

            entity.Property(e => e.F_creacion)
                .HasColumnType("DATE")
                .HasColumnName("F_CREACION");

            entity.Property(e => e.F_modificacion)
                .HasColumnType("DATE")
                .HasColumnName("F_MODIFICACION");

            // Required with default S; it is the leading column of GPFASES_PLANIF_I.
            entity.Property(e => e.Planif_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasDefaultValueSql("'S' ")
                .HasColumnName("PLANIF_SN");

            entity.Property(e => e.Tip_vc)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("TIP_VC");

            entity.Property(e => e.Ggclipr_cod).HasColumnName("GGCLIPR_COD");

            entity.Property(e => e.Gpoper_cod)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("GPOPER_COD");

            entity.Property(e => e.Ccnok_tip_vci)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("CCNOK_TIP_VCI");

            entity.Property(e => e.Ccnok_n_nok).HasColumnName("CCNOK_N_NOK");

            // A numeric property left at its CLR default is omitted on insert, so the database
            // default of 0 fills it.
            entity.Property(e => e.C_recursos)
                .HasDefaultValueSql("0")
                .HasColumnName("C_RECURSOS");

            entity.Property(e => e.F_entrega)
                .HasColumnType("DATE")
                .HasColumnName("F_ENTREGA");

            entity.Property(e => e.Lanzam_prior)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("LANZAM_PRIOR");

            entity.Property(e => e.Progcnc)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("PROGCNC");

            entity.Property(e => e.Ggestcampa_cod)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("GGESTCAMPA_COD");

            entity.Property(e => e.Gaart_apl)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("GAART_APL");

            entity.Property(e => e.N_fase_apl).HasColumnName("N_FASE_APL");

            entity.Property(e => e.T_maquina_rev).HasColumnName("T_MAQUINA_REV");

            // Required with default N, handled like Imprimir_sn but with the opposite default.
            entity.Property(e => e.Sabinteg_sn)
                .HasMaxLength(1)
                .IsUnicode(false)
                .IsRequired()
                .HasDefaultValueSql("'N' ")
                .HasColumnName("SABINTEG_SN");

            // ClientSetNull makes EF Core null the foreign key on tracked dependents when a
            // tracked principal is deleted. In a schema built from this model, the constraint has
            // no ON DELETE action.
            entity.HasOne(d => d.GAART)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Gaart_apl
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GAART_FK");

            // Tip_vc is part of this key together with Ggclipr_cod, matching the order of
            // GPFASES_GGCLIPR_FK_I.
            entity.HasOne(d => d.GGCLIPR)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Tip_vc,
                    d.Ggclipr_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GGCLIPR_FK");

            // The associated phase must share the first four key columns, so it lies in the same
            // GPOF row. Phase (G, E, T, 100, 20) with Fase_asoc 10 points at phase (G, E, T, 100,
            // 10).
            entity.HasOne(d => d.GPFASES_FASE_ASOC_Navigation)
                .WithMany(p => p.Inverse_GPFASES_FASE_ASOCs_Navigation)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpoftip_cod,
                    d.N_orden,
                    d.Fase_asoc
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPFASES_ASOC_FK");

            // The machine is reached through Gpsecc_opc, not the required Gpsecc_cod.
            entity.HasOne(d => d.GPMAQ)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpsecc_opc,
                    d.Gpmaqgrupo_cod,
                    d.Gpmaq_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPMAQ_FK");

            // This key is the first four columns of the GPMAQ key, so when both are set, the
            // machine and its group agree on section and group code.
            entity.HasOne(d => d.GPMAQGRUPO)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpsecc_opc,
                    d.Gpmaqgrupo_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPMAQGRUPO_FK");

            // ClientCascade makes deleting a tracked GPOF row also delete its tracked phases in
            // the context. In a schema built from this model, the constraint has no ON DELETE
            // CASCADE, so untracked phases are not removed by EF Core.
            entity.HasOne(d => d.GPOF)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpoftip_cod,
                    d.N_orden
                }).OnDelete(DeleteBehavior.ClientCascade)
                .HasConstraintName("GPFASES_GPOF_FK");

            // Deleting a tracked operator clears the link on its tracked phases and keeps them.
            entity.HasOne(d => d.GPOPER)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpoper_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPOPER_FK");

            // Uses the required Gpsecc_cod, so every phase names a section under its own
            // Empgrupo_cod and Emp_cod.
            entity.HasOne(d => d.GPSECC)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Empgrupo_cod,
                    d.Emp_cod,
                    d.Gpsecc_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPSECC_FK");

            // The only relationship keyed by a single column: it does not include Empgrupo_cod, so
            // one GPTRABTIP row can be referenced from phases under any Empgrupo_cod.
            entity.HasOne(d => d.GPTRABTIP)
                .WithMany(p => p.GPFASESs)
                .HasForeignKey(d => new
                {
                    d.Gptrabtip_cod
                }).OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("GPFASES_GPTRABTIP_FK");
        }
    }
}
