/*
 * DescrProdutos reply header: CNPJ, count of returned products, message.
 */
namespace ApiImendes.Responses.DescrProdutos
{
    public class Cabecalho
    {
        public string CNPJ { get; set; }
        public int produtosRetornados { get; set; }
        public string mensagem { get; set; }
    }
}
