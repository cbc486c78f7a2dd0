/*
 * One history entry: date and method as text, a message, and counts of requests, sent and returned
 * items.
 */
namespace ApiImendes.Responses.HistoricoAcesso
{
    public class Detalhe
    {
        public string data { get; set; }
        public string metodo { get; set; }
        public string msg { get; set; }
        public int requisicoes { get; set; }
        public int enviados { get; set; }
        public int retornados { get; set; }
    }
}
