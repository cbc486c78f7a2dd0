/*
 * Holds the state and municipal IBS rates, both zero until read, so a group without them shows 0.
 */
using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class IbsResponse
    {
        public decimal ibsUF { get; set; }
        public decimal ibsMun { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public IbsResponse() {
            this.ibsMun = this.ibsUF = 0;
        }
    }
}
