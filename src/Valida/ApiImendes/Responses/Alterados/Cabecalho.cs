/*
 * Header for Alterados replies: CNPJ, UF, returned product count and message.
 */
namespace ApiImendes.Responses.Alterados
{
    public class Cabecalho
    {
        public string CNPJ { get; set; }
        public string UF { get; set; }
        public int produtosRetornados { get; set; }
        public string mensagem { get; set; }
    }
}
