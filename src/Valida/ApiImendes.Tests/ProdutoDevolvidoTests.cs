/*
 * Checks that MotivodevolucaoType maps each two-letter motivodevolucao code to the enum member of
 * the same name, and gives null for a code with no member.
 */
using ApiImendes.Enums;
using ApiImendes.Responses.HistoricoAcesso;
using Xunit;

namespace ApiImendes.Tests
{
    public class ProdutoDevolvidoTests
    {
        [Theory]
        [InlineData("DI", MotivoDevolucaoType.DI)]
        [InlineData("SC", MotivoDevolucaoType.SC)]
        [InlineData("CV", MotivoDevolucaoType.CV)]
        [InlineData("XY", null)]
        public void MotivodevolucaoType_leOCodigoDoMotivo(string motivo, MotivoDevolucaoType? esperado)
        {
            Assert.Equal(esperado, new ProdutoDevolvido { motivodevolucao = motivo }.MotivodevolucaoType());
        }
    }
}
