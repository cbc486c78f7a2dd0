/*
 * Pairs an internal code with a product code, both strings.
 */
namespace ApiImendes.Responses.Tributos
{
    public class SemRetornoResponseV30
    {
        public string codInterno { get; set; }
        public string codProduto { get; set; }
    }
}
