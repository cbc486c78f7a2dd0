/*
 * Holds one UF code as an OptOut-serialized object.
 */
using Newtonsoft.Json;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class UfRequest
    {
        public string UF { get; set; }
    }
}
