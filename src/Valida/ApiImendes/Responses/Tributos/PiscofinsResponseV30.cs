/*
 * PIS/COFINS block of GrupoResponseV30 with entry and exit CSTs, two rates and text fields. The
 * constructor makes every string empty and both rates zero, so createNomeForClasseImposto can test
 * the rates and print cstSai without null checks.
 */
using Newtonsoft.Json;
using System;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class PiscofinsResponseV30
    {
        public string cstEnt { get; set; }
        public string cstSai { get; set; }
        public decimal aliqPIS { get; set; }
        public decimal aliqCOFINS { get; set; }
        public string nri { get; set; }
        public string ampLegal { get; set; }
        public string redPIS { get; set; }
        public string redCofins { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public PiscofinsResponseV30() { 
            this.cstSai = this.cstEnt = String.Empty;
            this.aliqCOFINS = this.aliqPIS = 0;
            this.redPIS = this.redCofins = this.ampLegal = this.nri = String.Empty;
        }
    }
}
