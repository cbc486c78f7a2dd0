/*
 * One returned-product id inside the REMOVEDEVOLVIDOS payload's produtos array.
 */
namespace ApiImendes.Requests.EnviaRecebeDados
{
    public class DadosRemoveDevolvidosProdutoRequest
    {
        public string id { get; set; }
    }
}
