/*
 * Checks the JSON that TributosRequest and TributosRequestV30 write and the URLs their request
 * classes build. toJson is expected to write camel-case names and leave out null members, so only
 * the fields a test sets appear. Each service URL is the IMENDES_URL base with its service path
 * appended.
 */
using ApiImendes.Requests;
using ApiImendes.Requests.Tributos;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace ApiImendes.Tests
{
    public class TributosRequestTests
    {
        [Fact]
        public void TributosRequest_toJson_escreveCamelCaseSemNulos()
        {
            var request = new TributosRequest();
            request.cabecalho.cnpj = "12345678000190";
            request.cabecalho.crt = 3;
            request.Uf.Add("SP");
            request.produto.Add(new ProdutosRequest { codigo = "10", codIMendes = 55 });

            var json = JObject.Parse(request.toJson());

            Assert.Equal("12345678000190", (string)json["cabecalho"]["cnpj"]);
            Assert.Equal(3, (int)json["cabecalho"]["crt"]);
            // cnae is never set, so its absence shows that null members are skipped.
            Assert.Null(json["cabecalho"]["cnae"]);
            Assert.Equal("SP", (string)json["uf"][0]);
            // The C# property Uf must appear only as uf, which shows the camel-case naming also
            // applies to names that start upper-case.
            Assert.Null(json["Uf"]);
            Assert.Equal(55, (int)json["produto"][0]["codIMendes"]);
            Assert.Null(json["produto"][0]["descricao"]);
        }

        [Fact]
        public void TributosRequestV30_toJson_escreveEmitPerfilEProdutos()
        {
            var request = new TributosRequestV30();
            request.emit.uf = "SP";
            request.perfil.uf = new List<string> { "SP", "RJ" };
            request.perfil.caracTrib = new List<int> { 1 };
            request.produtos.Add(new ProdutosRequestV30 { codInterno = "10" });

            var json = JObject.Parse(request.toJson());

            Assert.Equal("SP", (string)json["emit"]["uf"]);
            Assert.Equal(2, json["perfil"]["uf"].Count());
            Assert.Null(json["perfil"]["municipio"]);
            Assert.Equal("10", (string)json["produtos"][0]["codInterno"]);
            Assert.Null(json["produtos"][0]["codigo"]);
        }

        [Fact]
        public void enderecos_saoAUrlBaseDasConfiguracoesMaisOServico()
        {
            // The base keeps its trailing slash, since the service paths are appended with no
            // separator of their own.
            const string urlBase = "http://localhost:5080/imendes/";
            Environment.SetEnvironmentVariable("IMENDES_URL", urlBase);

            Assert.Equal(urlBase + "RegrasFiscais", TributosRequest.TributosUri);
            Assert.Equal(urlBase + "auth/SaneamentoGrades", TributosRequestV30.TributosUri);
            Assert.Equal(urlBase + "EnviaRecebeDados", EnviaRecebeDadosRequest.dadosUri);
        }
    }
}
