/*
 * Tax protocol entry with id, name, description, validity start and end, flags and rate fields.
 * Every member, rates and dates included, is a string, so callers parse values such as aliqEfetiva
 * themselves.
 */
using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class ProtocoloResponseV30
    {
        public string protID { get; set; }
        public string protNome { get; set; }
        public string descricao { get; set; }
        public string dtVigIni { get; set; }
        public string dtVigFin { get; set; }
        public string isento { get; set; }
        public string subsTrib { get; set; }
        public string respTrib { get; set; }
        public string aliqIcmsInterestadual { get; set; }
        public string redBcInterestadual { get; set; }
        public string aliqEfetiva { get; set; }
        public string iva { get; set; }
    }
}
