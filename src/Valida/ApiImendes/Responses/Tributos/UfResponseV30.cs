/*
 * One UF entry inside a rule; the constructor gives an empty uf and a new cfop, so
 * getCaracTribByUf can call cfop.getCaracTrib without a null check.
 */
using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class UfResponseV30
    {
        public string uf { get; set; }
        public CfopResponseV30 cfop { get; set; } 

        /// <summary>
        /// Método construtor.
        /// </summary>
        public UfResponseV30() {
            this.uf = string.Empty;
            this.cfop = new CfopResponseV30();
        }
    }
}
