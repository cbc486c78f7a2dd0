/*
 * Deserializes one sample SaneamentoGrades group and checks two things: how its keys reach
 * GrupoResponseV30, and how createNomeForClasseImposto builds a tax class name from the CFOP and
 * the first CaracTrib of a UF. In the sample, SP has every ICMS and IBS value, RJ has only a CST,
 * and MG has no rule at all.
 */
using ApiImendes.Models;
using ApiImendes.Responses.Tributos;
using Xunit;

namespace ApiImendes.Tests
{
    public class GrupoResponseV30Tests
    {
        // Um grupo do SaneamentoGrades com as chaves como o serviço as envia.
        private const string Grupo = @"{
            ""codigo"": ""G1"", ""ncm"": ""22021000"",
            ""cbs"": { ""cST"": ""000"", ""cClassTrib"": ""000001"", ""aliquota"": 1 },
            ""piscofins"": { ""cstSai"": ""01"", ""aliqPIS"": 2, ""aliqCOFINS"": 7 },
            ""regras"": [ { ""ufs"": [
                { ""uf"": ""SP"", ""CFOP"": { ""CaracTrib"": [
                    { ""cST"": ""00"", ""cSOSN"": ""102"", ""aliqIcmsInterna"": 18, ""aliqIcmsSt"": 20, ""iVA"": 35, ""ibs"": { ""ibsUF"": 3, ""ibsMun"": 4 } },
                    { ""cST"": ""60"" } ] } },
                { ""uf"": ""RJ"", ""CFOP"": { ""CaracTrib"": [ { ""cST"": ""40"" } ] } }
            ] } ],
            ""prodCodInterno"": [ ""10"", ""11"" ], ""prodEan"": [ ""7891000100103"" ]
        }";

        [Fact]
        public void fromJson_leOGrupoComAsChavesDoServico()
        {
            var grupo = ModelBaseImendes.fromJson<GrupoResponseV30>(Grupo);

            Assert.Equal("SP", grupo.getRegraUfResponse("SP").uf);
            Assert.Null(grupo.getRegraUfResponse("MG"));
            var caracTrib = grupo.getCaracTribByUf("SP");
            Assert.Equal("00", caracTrib.cst);
            Assert.Equal("102", caracTrib.csosn);
            Assert.Equal(18m, caracTrib.getAliqIcms());
            Assert.Equal(35m, caracTrib.iva);
            Assert.Equal(3m, caracTrib.ibs.ibsUF);
            Assert.Equal("40", grupo.getCaracTribByUf("RJ").cst);
            // The internal codes come before the EAN in the expected list.
            Assert.Equal(new[] { "10", "11", "7891000100103" }, grupo.listProdutos());
        }

        [Fact]
        public void createNomeForClasseImposto_mostraCsosnEAliquotasSoQuandoHa()
        {
            var grupo = ModelBaseImendes.fromJson<GrupoResponseV30>(Grupo);

            Assert.Equal("Op: 5102 CST CBS/IBS: 000 cClassTrib: 000001 P.CBS 1 P.IBS UF 3 P.IBS Mun 4 CST ICMS: 00 CSOSN : 102 "
                + " P.ICMS: 18 P.ST: 20 MVA : 35 PIS/COFINS: 01 P.PIS: 2 P.COFINS: 7",
                grupo.createNomeForClasseImposto(5102, "SP"));

            grupo.piscofins = new PiscofinsResponseV30 { cstSai = "07" };
            // RJ has only a CST, so CSOSN and the ICMS rates drop out and IBS shows 0. The
            // replaced piscofins has zero rates, so P.PIS and P.COFINS are left out as well.
            Assert.Equal("Op: 5102 CST CBS/IBS: 000 cClassTrib: 000001 P.CBS 1 P.IBS UF 0 P.IBS Mun 0 CST ICMS: 40   PIS/COFINS: 07",
                grupo.createNomeForClasseImposto(5102, "RJ"));
        }

        [Fact]
        public void createNomeForClasseImposto_ufSemRegraDeixaEmBrancoAsPartesDaUf()
        {
            var grupo = ModelBaseImendes.fromJson<GrupoResponseV30>(Grupo);

            Assert.Null(grupo.getCaracTribByUf("MG"));
            // With no rule for the UF, its IBS rates and CST are written empty instead of 0, while
            // the CBS and PIS/COFINS parts remain.
            Assert.Equal("Op: 5102 CST CBS/IBS: 000 cClassTrib: 000001 P.CBS 1 P.IBS UF  P.IBS Mun  CST ICMS:   "
                + " PIS/COFINS: 01 P.PIS: 2 P.COFINS: 7",
                grupo.createNomeForClasseImposto(5102, "MG"));

            // Emptying regras makes every UF lookup give null, and the name must still be built
            // without throwing.
            grupo.regras.Clear();
            Assert.Null(grupo.getCaracTribByUf("SP"));
            Assert.StartsWith("Op: 5102 CST CBS/IBS: 000", grupo.createNomeForClasseImposto(5102, "SP"));
        }
    }
}
