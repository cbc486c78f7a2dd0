using Newtonsoft.Json;

namespace ApiImendes.Responses.Tributos
{
    /// <summary>
    /// OptOut serializes every public property unless it is marked JsonIgnore.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class CaracTribResponseV30
    {
        public string cst { get; set; }
        public string csosn { get; set; }
        public decimal aliqIcmsInterna { get; set; }
        public decimal aliqIcmsSt { get; set; }
        public decimal iva { get; set; }
        public IbsResponse ibs { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public CaracTribResponseV30() {
            // Defaults stand in for omitted keys, so an entry with only cST has an empty csosn and
            // zero rates.
            this.csosn = this.cst = string.Empty;
            this.iva = this.aliqIcmsSt = this.aliqIcmsInterna = 0;
            // Kept non-null so that ibs.ibsUF can be read when the service omits ibs.
            this.ibs = new IbsResponse();
        }

        /// <summary>
        /// Método que irá retornar a alíquota do icms.
        /// </summary>
        /// <returns>alíquota interna do icms</returns>
        public decimal getAliqIcms() {
            return this.aliqIcmsInterna;
        }
    }
}
