/*
 * Rule wrapper holding per-UF entries; the constructor creates the ufs list, so getRegraUfResponse
 * can flatten it even when ufs is absent from the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class RegraResponseV30
    {
        public List<UfResponseV30> ufs { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public RegraResponseV30() { 
            this.ufs = new List<UfResponseV30>();
        }  
    }
}
