/*
 * Checks how EnviaRecebeDadosRequest's fill methods set nomeServico and build dados. The CNPJ is
 * reduced to digits. ALTERADOS and DESCRPRODUTOS join their fields with '|', with the UF and the
 * description upper-cased. REMOVEDEVOLVIDOS instead carries a JSON object in dados.
 */
using ApiImendes.Requests;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ApiImendes.Tests
{
    public class EnviaRecebeDadosRequestTests
    {
        private const string Cnpj = "12.345.678/0001-90";
        /// <summary>
        /// The CNPJ with its dots, slash and hyphen dropped, which is the form each test expects
        /// the request to send.
        /// </summary>
        private const string CnpjSemPontuacao = "12345678000190";

        [Fact]
        public void fillHistoricoAcesso_enviaOServicoEOCnpjSemPontuacaoEmJson()
        {
            var json = JObject.Parse(new EnviaRecebeDadosRequest().fillHistoricoAcesso(Cnpj).toJson());

            Assert.Equal("HISTORICOACESSO", (string)json["nomeServico"]);
            Assert.Equal(CnpjSemPontuacao, (string)json["dados"]);
        }

        [Fact]
        public void fillAlteradosEDescrProdutos_juntamCnpjUfLimiteEDescricaoComBarras()
        {
            var comLimite = new EnviaRecebeDadosRequest().fillAlterados(Cnpj, "sp", 50);
            Assert.Equal("ALTERADOS", comLimite.nomeServico);
            Assert.Equal(CnpjSemPontuacao + "|SP|50", comLimite.dados);

            // Without a limit the last field stays empty but its separator is still written, so
            // dados ends in '|'.
            Assert.Equal(CnpjSemPontuacao + "|SP|", new EnviaRecebeDadosRequest().fillAlterados(Cnpj, "sp").dados);

            var descricao = new EnviaRecebeDadosRequest().fillDescrProdutos(Cnpj, "coca cola 2l");
            Assert.Equal("DESCRPRODUTOS", descricao.nomeServico);
            Assert.Equal(CnpjSemPontuacao + "|COCA COLA 2L", descricao.dados);
        }

        [Fact]
        public void fillRemoveDevolvidos_enviaOsProdutosComoJsonEmDados()
        {
            var request = new EnviaRecebeDadosRequest().fillRemoveDevolvidos(Cnpj, new List<string> { "7", "9" });

            Assert.Equal("REMOVEDEVOLVIDOS", request.nomeServico);
            // Here dados is itself JSON text, so it is parsed again to reach cnpj and the produtos
            // list, whose items are objects with an id.
            var dados = JObject.Parse(request.dados);
            Assert.Equal(CnpjSemPontuacao, (string)dados["cnpj"]);
            Assert.Equal(new[] { "7", "9" }, dados["produtos"].Select(p => (string)p["id"]));
        }
    }
}
