using Newtonsoft.Json;

namespace ApiImendes.Requests.Tributos
{
    [JsonObject(MemberSerialization.OptOut)]
    public class ProdutosRequest
    {
        public string codigo { get; set; }
        /// <summary>
        /// Nullable, so an unset value is left out by toJson's null handling.
        /// </summary>
        public int? codIMendes { get; set; }
        public string descricao { get; set; }
        /// <summary>
        /// refeicao: “N” = Produto não é uma refeição; “S” = Produto é uma refeição;
        /// </summary>
        public string refeicao { get; set; }
        /// <summary>
        /// O campo tipoCodigo no você escolhe qual tipo de código que deseja receber de resposta: 0 = internos; 1 = EAN; 2 = ambos. 
        /// Devido ao Convênio 103/19 que torna obrigatório no DANFe o informe do campo “Código do Produto” apenas os códigos internos serão aceitos nesse campo. 
        /// </summary>
        public int? tipoCodigo { get; set; }

        /// <summary>
        /// The name already starts lowercase, so the camelCase resolver writes it as nCM, unlike
        /// ncm in ProdutosRequestV30.
        /// </summary>
        public string nCM { get; set; }
    }
}
