/*
 * Declares no members, so reading it keeps none of its values.
 */
using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class IsResponseV30
    {
    }
}
