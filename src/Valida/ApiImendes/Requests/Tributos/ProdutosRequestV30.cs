/*
 * One entry of TributosRequestV30.produtos with EAN, internal code, description, nullable
 * codIMendes and ncm; null fields are omitted by toJson.
 */
using Newtonsoft.Json;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class ProdutosRequestV30
    {
        public string codigo { get; set; } // EAN
        public string codInterno { get; set; }
        public string descricao { get; set; } 

        public int? codIMendes { get; set; }
        public string ncm { get; set; }
    }
}
