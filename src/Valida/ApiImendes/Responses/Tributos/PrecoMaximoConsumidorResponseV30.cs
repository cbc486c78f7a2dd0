/*
 * Entry with ean, registro and pMC, all kept as strings without parsing.
 */
using Newtonsoft.Json;
namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class PrecoMaximoConsumidorResponseV30
    {
        public string ean { get; set; }
        public string registro { get; set; }
        public string pMC { get; set; }
    }
}
