/*
 * Header block of TributosRequest; OptOut serializes every public property, the int fields send 0
 * when unset, and the nullable contribuinte is dropped by toJson when null.
 */
using Newtonsoft.Json;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class CabecalhoRequest
    {
        public string cnpj { get; set; }
        public string cnae { get; set; }
        public int crt { get; set; }
        public string regimeEspecial { get; set; }
        public int codFaixa { get; set; }
        public string regimeTrib { get; set; }
        public int amb { get; set; }
        public int? contribuinte { get; set; }
    }
}
