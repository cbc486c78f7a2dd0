/*
 * Holds the CBS part of a tax group: CST, cClassTrib and rate. The constructor sets them to empty
 * and zero, so an absent key leaves them empty, not null.
 */
using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class CbsResponseV30
    {
        public string cst { get; set; }
        public string cClassTrib { get; set; }
        public decimal aliquota { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public CbsResponseV30() {
            this.cClassTrib = this.cst = string.Empty;
            this.aliquota = 0;
        }
    }
}
