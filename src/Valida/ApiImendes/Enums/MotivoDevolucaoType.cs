/*
 * Return reasons named by two-letter codes with readable descriptions; ProdutoDevolvido parses its
 * motivodevolucao text into these, and None means unset.
 */
using System.ComponentModel;

namespace ApiImendes.Enums
{
    public enum MotivoDevolucaoType
    {
        None = 0,
        [Description("Descrição Insuficiente")]
        DI = 1,
        [Description("Sem Código")]
        SC = 2,
        [Description("Dígito verificador do código EAN Inválido")]
        CV = 3
    }
}
