/*
 * Returned-product record whose motivodevolucao text can be converted to MotivoDevolucaoType.
 */
using ApiImendes.Enums;
using System;

namespace ApiImendes.Responses.HistoricoAcesso
{
    public class ProdutoDevolvido
    {
        public string id { get; set; }
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string dtinclusao { get; set; }
        public string dtdevolucao { get; set; }
        public string motivodevolucao { get; set; }

        /// <summary>
        /// Enum.TryParse accepts member names, case-sensitively, or numeric text, so "SC" or "2"
        /// both give SC; null, empty or unrecognized names yield null.
        /// </summary>
        public MotivoDevolucaoType? MotivodevolucaoType()
        {
            MotivoDevolucaoType value;
            return Enum.TryParse(this.motivodevolucao, out value) ? value : (MotivoDevolucaoType?)null;
        }
    }
}
