/*
 * Request body for RegrasFiscais with a header, a UF list and product entries. The constructor
 * creates all three, so callers add to them directly and none is dropped as null. TributosUri is
 * computed once from the bridge base URL.
 */
using ApiImendes.Models;
using Entity.Login;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class TributosRequest : ModelBaseImendes
    {
        public CabecalhoRequest cabecalho { get; set; }
        /// <summary>
        /// The camel-case resolver in toJson sends this as "uf".
        /// </summary>
        public List<string> Uf { get; set; }
        public List<ProdutosRequest> produto { get; set; }

        public static string TributosUri = get.Bridge.getUrlBaseIntegracaoImendes() + "RegrasFiscais";

        public TributosRequest()
        {
            this.cabecalho = new CabecalhoRequest();
            this.Uf = new List<string>();
            this.produto = new List<ProdutosRequest>();
        }
    }
}
