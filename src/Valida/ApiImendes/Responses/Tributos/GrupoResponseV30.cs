/*
 * Response group for one standard grade: its codes, the CBS, IS, PIS/COFINS and IPI blocks, per-UF
 * rules, and the internal codes and EANs it covers. The constructor gives every field an empty
 * string, zero or a new object, so members absent from the JSON are never null. getCaracTribByUf
 * walks regras, then ufs, then cfop to find one UF's tax characteristics, and
 * createNomeForClasseImposto formats them into a one-line label.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Util.Extensions;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class GrupoResponseV30
    {
        public string codigo { get; set; }
        public string ncm { get; set; }
        public string cest { get; set; }
        public string lista { get; set; }
        public string tipo { get; set; }
        public string codANP { get; set; }
        public string passivelPMC { get; set; } // s = sim, n = não
        public decimal impostoImportacao { get; set; }

        public CbsResponseV30 cbs { get; set; }
        public IsResponseV30 @is { get; set; }

        public PiscofinsResponseV30 piscofins { get; set; }
        public IpiResponseV30 ipi { get; set; }
        public List<RegraResponseV30> regras { get; set; }
        public List<string> prodCodInterno { get; set; }
        public List<string> prodEan { get; set; }
        public string mensagem { get; set; }
       
        /// <summary>
        /// Joins the operation code, CBS data, the UF's characteristics and PIS/COFINS into one
        /// label. CSOSN appears only when non-empty, and P.ICMS, P.ST, MVA, P.PIS and P.COFINS only
        /// when non-zero; for example, aliqIcmsSt 0 with iva 40 adds " MVA : 40" but no " P.ST". If
        /// the UF has no rule, caracTrib is null, the ?. chain short-circuits, and the IBS, CST and
        /// ICMS parts print empty.
        /// </summary>
        public string createNomeForClasseImposto(Int32 codigoOperacaoVenda, string uf)
        {
            CaracTribResponseV30 caracTrib = this.getCaracTribByUf(uf);
            return
(string.Format("Op: {0} CST CBS/IBS: {1} cClassTrib: {2} P.CBS {3} P.IBS UF {4} P.IBS Mun {5} CST ICMS: {6} {7} {8}{9}{10} PIS/COFINS: {11}{12}{13}",
codigoOperacaoVenda,
this.cbs.cst,
this.cbs.cClassTrib,
this.cbs.aliquota,
caracTrib?.ibs.ibsUF,
caracTrib?.ibs.ibsMun,
caracTrib?.cst,
(caracTrib?.csosn).isNotEmpty() ? "CSOSN : " + caracTrib.csosn : string.Empty,
(caracTrib?.getAliqIcms() ?? 0).isNotZero() ? string.Format(" P.ICMS: {0}", caracTrib.getAliqIcms()) : string.Empty,
(caracTrib?.aliqIcmsSt ?? 0).isNotZero() ? string.Format(" P.ST: {0}", caracTrib.aliqIcmsSt) : string.Empty,
(caracTrib?.iva ?? 0).isNotZero() ? string.Format(" MVA : {0}", caracTrib.iva) : string.Empty,
piscofins.cstSai,
piscofins.aliqPIS.isNotZero() ? string.Format(" P.PIS: {0}", piscofins.aliqPIS) : string.Empty,
piscofins.aliqCOFINS.isNotZero() ? string.Format(" P.COFINS: {0}", piscofins.aliqCOFINS) : string.Empty
));
       
        }

        /// <summary>
        /// Método que irá retornar um regra response do uf informado.
        /// </summary>
        /// <param name="uf">uf a ser pesquisada</param>
        /// <returns>regra response ou null caso não encontre</returns>
        public UfResponseV30 getRegraUfResponse(string uf) {
            // Flattens every rule's ufs into one list and returns the first entry whose uf matches
            // exactly, or null. The match is ordinal and case-sensitive, so "sp" does not find
            // "SP", and when several rules list the same UF the first in regras order wins.
            return this.regras.SelectMany(i => i.ufs).ToList().Find(i => i.uf.Equals(uf));
        }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public GrupoResponseV30() {
            // The chained assignment sets all seven strings to empty.
            this.codANP = this.passivelPMC = this.tipo = this.lista = this.cest = this.ncm = this.codigo = string.Empty; 
            this.impostoImportacao = 0;
            this.piscofins = new PiscofinsResponseV30();
            this.ipi = new IpiResponseV30();
            this.regras = new List<RegraResponseV30>();
            this.prodEan = new List<string>();
            this.prodCodInterno = new List<string>();
            this.mensagem = string.Empty;            
            this.cbs = new CbsResponseV30();
            this.@is = new IsResponseV30();
               
        }

        /// <summary>
        /// Método que irá trazer o caractereistica tributária.
        /// </summary>
        /// <param name="uf">uf</param>
        /// <returns>caracteristica tributária ou null caso não encontre</returns>
        public CaracTribResponseV30 getCaracTribByUf(string uf) {
            // Returns null through ?. when no UF matches; otherwise getCaracTrib on that UF's cfop
            // block supplies the result.
            return this.getRegraUfResponse(uf)?.cfop.getCaracTrib();
        }

        /// <summary>
        /// Método que irá retornar todos os códigos e eans dessa grade padrão.
        /// </summary>
        public List<string> listProdutos() {
            // Copies prodCodInterno so that appending the EANs leaves the original list unchanged;
            // internal codes come first, then EANs.
            var lsProdutos = new List<string>(this.prodCodInterno);
            lsProdutos.AddRange(this.prodEan);
            return lsProdutos;
        }
    }
}
