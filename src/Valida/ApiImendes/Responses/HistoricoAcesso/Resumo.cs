/*
 * Access-history summary: first and last consumption dates as strings, pending product counts
 * split into internal, EAN and returned, and a pending start date.
 */
namespace ApiImendes.Responses.HistoricoAcesso
{
    public class Resumo
    {
        public string dataPrimeiroConsumo { get; set; }
        public string dataUltimoConsumo { get; set; }
        public int produtosPendentes_Interno { get; set; }
        public int produtosPendentes_EAN { get; set; }
        public int produtosPendentes_Devolvidos { get; set; }
        public string produtosPendentes_DataInicio { get; set; }
    }
}
