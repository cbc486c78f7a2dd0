/*
 * Payload that fillRemoveDevolvidos serializes into dados: the cleaned CNPJ and product ids.
 */
using ApiImendes.Models;
using Newtonsoft.Json;

namespace ApiImendes.Requests.EnviaRecebeDados
{
    public class DadosRemoveDevolvidosRequest : ModelBaseImendes
    {
        public string cnpj { get; set; }
        public DadosRemoveDevolvidosProdutoRequest[] produtos { get; set; }
    }
}
