/*
 * Per-UF ICMS rule: CST/CSOSN, ICMS and ST rates, base reductions, FCP, CFOPs, exemption data,
 * validity dates and an IBS block. The constructor sets strings empty, numbers zero and dates
 * null, so the helper methods work when members are absent from the JSON. getCst, getCsosn and
 * getAliqIcmsMenosFcp trim the codes to fixed widths and net FCP out of the ICMS rate.
 */
using ApiImendes.Enums;
using Newtonsoft.Json;
using System;
using Util.Extensions;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class RegraResponse
    {
        public int codigo { get; set; }
        public string uf { get; set; }
        public int excecao { get; set; }
        public decimal pICMSPDV { get; set; }
        public string simbPDV { get; set; }
        public string cst { get; set; }
        public string csosn { get; set; }
        public decimal aliqicms { get; set; }
        public decimal reducaobcicms { get; set; }
        public decimal reducaobcicmsst { get; set; }
        public decimal aliqicmsst { get; set; }
        public decimal iva { get; set; }
        public decimal fcp { get; set; }
        public string codBenef { get; set; }
        public decimal pDifer { get; set; }
        public string antecipado { get; set; }
        public int cfopCompra { get; set; }
        public int cfopVenda { get; set; }
        public string desonerado { get; set; }
        public decimal icmsdeson { get; set; }
        public decimal percIsencao { get; set; }
        /// <summary>
        /// Nullable, so an absent validity date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? dtVigIni { get; set; }
        public DateTime? dtVigFin { get; set; }
        public string cest { get; set; }
        public decimal adRemICMS { get; set; }
        public decimal pICMSEfet { get; set; }
        public decimal pRedBCEfet { get; set; }
        public string IndicDeduzDesonerado { get; set; }

        public IbsResponse ibs { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public RegraResponse()
        {
            this.codigo = 0;
            this.uf = string.Empty;
            this.excecao = 0;
            this.pICMSPDV = 0;
            this.simbPDV = string.Empty;
            this.cst = string.Empty;
            this.csosn = string.Empty;
            this.aliqicms = 0;
            this.reducaobcicms = 0;
            this.reducaobcicmsst = 0;
            this.aliqicmsst = 0;
            this.iva = 0;
            this.fcp = 0;
            this.codBenef = string.Empty;
            this.pDifer = 0;
            this.antecipado = string.Empty;
            this.cfopVenda = 0;
            this.cfopCompra = 0;
            this.desonerado = string.Empty;
            this.icmsdeson = 0;
            this.percIsencao = 0;
            dtVigIni = null;
            dtVigFin = null;
            cest = string.Empty;
            adRemICMS = 0;
            pICMSEfet = 0;
            pRedBCEfet = 0;
            // The default indicator is NaoDiminuir turned into a number by toInt and then into
            // text, not the enum's name.
            this.IndicDeduzDesonerado = 
            (IndicadorDiminuirIcmsDesoneradoEnumerator.NaoDiminuir.toInt()).ToString();
        }
        /// <summary>
        /// Método com a regra para retornar o CST de 2 posições.
        /// </summary>
        /// <returns>CST de 2 posições</returns>
        public string getCst()
        {
            // Keeps the last two characters when the code has three or more, e.g. "060" becomes
            // "60" and "0102" becomes "02"; shorter codes, including empty, pass unchanged.
            return (this.cst.Length >= 3) ? this.cst.Substring(this.cst.Length - 2) : this.cst;
        }

        /// <summary>
        /// Método com a regra para retornar o CSOSN de 3 posições.
        /// </summary>
        /// <returns>CSOSN de 3 posições</returns>
        public string getCsosn() { 
            // Same rule at width three: codes of four or more characters keep the last three, e.g.
            // "0102" becomes "102"; three or fewer are returned as is.
            return (this.csosn.Length >= 4) ? this.csosn.Substring(this.csosn.Length-3) : this.csosn;
        }

        /// <summary>
        /// Método com a regra para retornar aliquota do icms descontando o fcp
        /// </summary>
        /// <returns>aliquota icms senão retorna o valor zero</returns>
        public decimal getAliqIcmsMenosFcp()
        {
            // Subtracts fcp from aliqicms and clamps at zero: 18 and 2 give 16, 2 and 2 give 0,
            // and 1 and 2 give 0 rather than -1.
            return (this.aliqicms - fcp).isLessThanEqualToZero() ? 0 : this.aliqicms - fcp;
        }
    }
}
