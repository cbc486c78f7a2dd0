/*
 * Request body for auth/SaneamentoGrades with emit, perfil and produtos blocks, all created by the
 * constructor so callers fill them in place and none is dropped as null. TributosUri is built once
 * from getUrlBaseIntegracaoImendes, not the V30 base that LoginProvider uses.
 */
using ApiImendes.Models;
using Entity.Login;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class TributosRequestV30 : ModelBaseImendes
    {
        public EmitRequestV30 emit { get; set; }
        public PerfilRequestV30 perfil { get; set; }
        public List<ProdutosRequestV30> produtos { get; set; }

        public static string TributosUri = get.Bridge.getUrlBaseIntegracaoImendes() + "auth/SaneamentoGrades";

        public TributosRequestV30()
        {
            this.emit = new EmitRequestV30();
            this.perfil = new PerfilRequestV30();
            this.produtos = new List<ProdutosRequestV30>();
        }
    }
}
