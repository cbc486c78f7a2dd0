/*
 * Checks RegraResponse's helpers. getCst keeps the last two characters and getCsosn the last
 * three, leaving codes already that short unchanged. getAliqIcmsMenosFcp subtracts fcp from
 * aliqicms but gives 0 instead of a negative rate, so 7 minus 8 gives 0.
 */
using ApiImendes.Responses.Tributos;
using Xunit;

namespace ApiImendes.Tests
{
    public class RegraResponseTests
    {
        [Theory]
        [InlineData("000", "00", "0102", "102")]
        [InlineData("60", "60", "500", "500")]
        public void getCstEGetCsosn_guardamAsUltimasPosicoesDosCodigosLongos(string cst, string cst2Posicoes, string csosn, string csosn3Posicoes)
        {
            var regra = new RegraResponse { cst = cst, csosn = csosn };

            Assert.Equal(cst2Posicoes, regra.getCst());
            Assert.Equal(csosn3Posicoes, regra.getCsosn());
        }

        [Theory]
        [InlineData(18, 2, 16)]
        [InlineData(18, 18, 0)]
        [InlineData(7, 8, 0)]
        public void getAliqIcmsMenosFcp_descontaOFcpSemFicarNegativa(decimal aliqicms, decimal fcp, decimal esperada)
        {
            Assert.Equal(esperada, new RegraResponse { aliqicms = aliqicms, fcp = fcp }.getAliqIcmsMenosFcp());
        }
    }
}
