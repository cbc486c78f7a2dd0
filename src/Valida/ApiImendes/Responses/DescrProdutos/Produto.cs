/*
 * DescrProdutos match holding id, description and EAN as strings.
 */
namespace ApiImendes.Responses.DescrProdutos
{
    public class Produto
    {
        public string id { get; set; }
        public string descricao { get; set; }
        public string ean { get; set; }
    }
}
