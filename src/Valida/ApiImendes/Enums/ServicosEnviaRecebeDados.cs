/*
 * Service names for the EnviaRecebeDados call; each Description holds the uppercase text, and
 * EnviaRecebeDadosRequest fills nomeServico through toStringDescription on these members.
 */
using System.ComponentModel;

namespace ApiImendes.Enums
{
    public enum ServicosEnviaRecebeDados
    {
        [Description("HISTORICOACESSO")]
        HistoricoAcesso,

        [Description("ALTERADOS")]
        Alterados,

        [Description("GRADESALT")]
        GradeSalt,

        [Description("DESCRPRODUTOS")]
        DescrProdutos,

        [Description("REMOVEDEVOLVIDOS")]
        RemoveDevolvidos
    }
}
