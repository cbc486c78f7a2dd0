using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace ApiImendes.Responses.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class CfopResponseV30
    {
        public List<CaracTribResponseV30> caracTrib { get; set; }

        /// <summary>
        /// Método construtor.
        /// </summary>
        public CfopResponseV30() {
            // Starts empty, so a CFOP without CaracTrib gives an empty list.
            this.caracTrib = new List<CaracTribResponseV30>();
        }

        /// <summary>
        /// Método que irá retornar a primeira característica tributária.
        /// </summary>
        /// <returns>característica tributária ou null caso não haja</returns>
        public CaracTribResponseV30 getCaracTrib() {
            // Only the first entry is used; an empty list gives null.
            return this.caracTrib.FirstOrDefault();
        }
    }
}
