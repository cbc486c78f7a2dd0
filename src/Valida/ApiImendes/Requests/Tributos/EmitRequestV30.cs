/*
 * Issuer block of TributosRequestV30, created empty by its constructor. amb, crt and municipio are
 * plain int, so they serialize as 0 when unset, while string fields left null are dropped by
 * toJson. Day, month and year travel as separate strings.
 */
using Newtonsoft.Json;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class EmitRequestV30
    {
        public int amb { get; set; }
        public string cnpj { get; set; }
        public int crt { get; set; }
        public string regimeTrib { get; set; }
        public string uf { get; set; }
        public int municipio { get; set; }
        public string cnae { get; set; }
        public string regimeEspecial { get; set; }
        public string substICMS { get; set; }
        public string dia { get; set; }
        public string mes { get; set; }
        public string ano { get; set; }
        public string dataLimite { get; set; }
        public string interdependente { get; set; }
    }
}
