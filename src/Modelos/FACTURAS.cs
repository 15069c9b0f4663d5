/*
 * Data class with many scalar values, eleven single-object navigation properties and one
 * collection. The default constructor gives GGALBCABs a new empty HashSet, and the five-argument
 * constructor chains to it before filling Emp_empgrupo_cod, Emp_cod, Cfivalibro_cod, Factutipo_cod
 * and N_factura. Every other property keeps its type default until assigned: null for strings and
 * nullable types, 0 for decimals and DateTime.MinValue for F_factura.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace Dalrazo.Api.Integraciones.Procesos.Modelos
{
    public class FACTURAS
    {
        public FACTURAS()
        {
            GGALBCABs = new HashSet<GGALBCAB>();
        }

        /// <summary>
        /// The this() chain runs first, so GGALBCABs is already a fresh set when the five values
        /// are assigned; without it the collection would stay null.
        /// </summary>
        public FACTURAS(string p_emp_empgrupo_cod, string p_emp_cod, string p_cfivalibro_cod, string p_factutipo_cod, int p_n_factura) : this()
        {
            this.Emp_empgrupo_cod = p_emp_empgrupo_cod;
            this.Emp_cod = p_emp_cod;
            this.Cfivalibro_cod = p_cfivalibro_cod;
            this.Factutipo_cod = p_factutipo_cod;
            this.N_factura = p_n_factura;
        }

        public string Emp_empgrupo_cod { get; set; }
        public string Emp_cod { get; set; }
        public string Cfivalibro_cod { get; set; }
        public string Factutipo_cod { get; set; }
        /// <summary>
        /// N_factura is a non-nullable int defaulting to 0, so an object built with the
        /// parameterless constructor holds 0 here until it is set.
        /// </summary>
        public int N_factura { get; set; }
        public string N_fachasta { get; set; }
        public DateTime F_factura { get; set; }
        public string Cfivaclase_cod { get; set; }
        /// <summary>
        /// I_monemp, I_monext, I_pdtmonemp and I_pdtmonext are non-nullable and start at 0m.
        /// I_pdtmongrp and I_mongrp further down are nullable and start as null, so only that later
        /// pair can mark an amount as not set.
        /// </summary>
        public decimal I_monemp { get; set; }
        public string Monedas_cod { get; set; }
        public decimal I_monext { get; set; }
        public string S_factura { get; set; }
        public string Empgrupo_opc { get; set; }
        public string Emp_opc { get; set; }
        public string Cfejerc_cod { get; set; }
        public string Cfatodiari_cod { get; set; }
        public int? Cfatocab_refer { get; set; }
        public int? Cfatolin_linea { get; set; }
        public string Cfcta_cod { get; set; }
        public string Rsocial_cod { get; set; }
        public string Fpago_cod { get; set; }
        public string Tip_vc { get; set; }
        /// <summary>
        /// Ggclipr_cod, Ggclipr_cen and Gvagente_cod are nullable ints, so unlike N_factura they
        /// can be left empty.
        /// </summary>
        public int? Ggclipr_cod { get; set; }
        public int? Ggclipr_cen { get; set; }
        public int? Gvagente_cod { get; set; }
        public decimal I_pdtmonemp { get; set; }
        public decimal I_pdtmonext { get; set; }
        public string Impreso_sn { get; set; }
        public string Histor_sn { get; set; }
        public string Rsocial_opc { get; set; }
        public string Rsoccondi_cod { get; set; }
        public string Usrnom_cre { get; set; }
        public string Usrnom_mod { get; set; }
        public DateTime? F_creacion { get; set; }
        public DateTime? F_modificacion { get; set; }
        public string Obser { get; set; }
        public string Rsocdir_fac { get; set; }
        public string Mercancia_sn { get; set; }
        public string Cod_estadistico { get; set; }
        public string Ggestcampa_cod { get; set; }
        public string Ggfacagrup_cod { get; set; }
        public DateTime? F_impr { get; set; }
        public string Contabilizada { get; set; }
        public int? N_in_cmr { get; set; }
        public int? N_in_dua { get; set; }
        public DateTime? F_d_iva { get; set; }
        public string Prorrata_sn { get; set; }
        public DateTime? F_apli_impu { get; set; }
        public decimal? I_paridad_derivada { get; set; }
        public string Clave_oper_340 { get; set; }
        public string Proceso { get; set; }
        public string Rec_caja_sn { get; set; }
        public int? N_in_dda { get; set; }
        public string Usrnom_mod_impfec { get; set; }
        public DateTime? F_mod_impfec { get; set; }
        public string Hash_firma { get; set; }
        public string Version_clave_firma { get; set; }
        public int? N_inmueble { get; set; }
        public decimal? I_pdtmongrp { get; set; }
        public decimal? I_mongrp { get; set; }
        public string Autorizada_conta { get; set; }
        public string Usrnom_aut_conta { get; set; }
        public DateTime? F_aut_conta { get; set; }
        public DateTime? F_sii { get; set; }
        public short? Ejercicio_sii { get; set; }
        public string Periodo_sii { get; set; }
        public string Envio_ps { get; set; }
        public DateTime? F_email_efac { get; set; }
        public DateTime? F_alter_manual { get; set; }
        public string Sf_facturas { get; set; }

        public virtual EMP EMP { get; set; }
        public virtual FPAGO FPAGO { get; set; }
        /// <summary>
        /// Two separate GGCLIPR references, and below them three separate USRNOM references, let
        /// the same type be linked in different roles. Each is set on its own, and none is
        /// synchronized with the string or int properties above.
        /// </summary>
        public virtual GGCLIPR GGCLIPR { get; set; }
        public virtual GGCLIPR GGCLIPR_GGCLIPR_COD_Navigation { get; set; }
        public virtual GVAGENTE GVAGENTE { get; set; }
        public virtual RSOCCONDI RSOCCONDI { get; set; }
        public virtual RSOCDIR RSOCDIR { get; set; }
        public virtual RSOCIAL RSOCIAL { get; set; }
        public virtual USRNOM USRNOM { get; set; }
        public virtual USRNOM USRNOM_USRNOM_CRE_Navigation { get; set; }
        public virtual USRNOM USRNOM_USRNOM_MOD_Navigation { get; set; }

        public virtual ICollection<GGALBCAB> GGALBCABs { get; set; }
    }
}
