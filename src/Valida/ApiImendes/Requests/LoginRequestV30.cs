/*
 * Login body whose cnpj and senha are read from Api's static partner credentials each time it is
 * serialized.
 */
using ApiImendes.Models;
using Newtonsoft.Json;

namespace ApiImendes.Requests
{
    public class LoginRequestV30:ModelBaseImendes
    {
        public string cnpj => Api.CnpjParceiro;
        public string senha => Api.SenhaParceiro;
    }
}
