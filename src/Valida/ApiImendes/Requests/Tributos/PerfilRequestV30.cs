/*
 * Profile block of TributosRequestV30: uf and caracTrib are lists sent as JSON arrays, while
 * finalidade, origem and fabricacaoPropria are value types that always serialize, defaulting to 0
 * or false.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class PerfilRequestV30
    {
        public List<string> uf { get; set; }
        public string municipio { get; set; }
        public string cfop { get; set; }
        public List<int> caracTrib { get; set; }
        public int finalidade { get; set; }
        public string simplesN { get; set; }
        public int origem { get; set; }
        public string substICMS { get; set; }
        public string prodZFM { get; set; }
        public bool fabricacaoPropria { get; set; }
    }
}
