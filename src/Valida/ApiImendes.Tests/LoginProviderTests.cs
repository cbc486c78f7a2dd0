/*
 * Runs LoginProvider's V30 login against a local HTTP server from ServidorImendes. The fixture
 * starts it once for the class, and it accepts one fixed partner CNPJ and password. The
 * constructor runs before each test and resets IMENDES_URL_V30 and the static Api credentials, so
 * a test that changes them does not carry over to the next.
 */
using ApiImendes.Exceptions;
using ApiImendes.Providers;
using ApiImendes.Requests;
using ImendesStub;
using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace ApiImendes.Tests
{
    /// <summary>
    /// Sobe o stand-in do iMendes numa porta livre do loopback enquanto os testes de login rodam.
    /// </summary>
    public sealed class ServidorImendesFixture : IDisposable
    {
        public const string Cnpj = "12345678000190";
        public const string Senha = "segredo";
        public readonly string Url;
        private readonly HttpListener servidor;

        public ServidorImendesFixture()
        {
            // Port 0 lets the system pick a free loopback port. It is read and then released so
            // the HttpListener prefix can take it.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port + "/";
            porta.Stop();
            servidor = ServidorImendes.iniciar(Url, Cnpj, Senha);
        }

        public void Dispose() => servidor.Close();
    }

    public class LoginProviderTests : IClassFixture<ServidorImendesFixture>
    {
        private readonly ServidorImendesFixture servidor;

        public LoginProviderTests(ServidorImendesFixture servidor)
        {
            this.servidor = servidor;
            Environment.SetEnvironmentVariable("IMENDES_URL_V30", servidor.Url);
            Api.CnpjParceiro = ServidorImendesFixture.Cnpj;
            Api.SenhaParceiro = ServidorImendesFixture.Senha;
        }

        [Fact]
        public void postLoginV30_comAsCredenciaisDoParceiro_guardaOTokenDeCadaLogin()
        {
            new LoginProvider().postLoginV30(new LoginRequestV30());
            var primeiroToken = Api.TokenV30;
            new LoginProvider().postLoginV30(new LoginRequestV30());

            Assert.False(string.IsNullOrEmpty(primeiroToken));
            Assert.False(string.IsNullOrEmpty(Api.TokenV30));
            // The server issues a new token on each login, so the two differ only if the second
            // call replaced TokenV30.
            Assert.NotEqual(primeiroToken, Api.TokenV30);
        }

        [Fact]
        public void postLoginV30_comSenhaErrada_lancaOErroDaResposta()
        {
            Api.SenhaParceiro = "errada";

            var erro = Assert.Throws<ApiRequestException>(() => new LoginProvider().postLoginV30(new LoginRequestV30()));

            Assert.Equal(401, erro.HTTPStatusCode);
            Assert.Equal(ServidorImendes.MensagemCredenciaisInvalidas, erro.Error.ExceptionMessage);
        }

        [Fact]
        public void postLoginV30_comRespostaQueNaoEErroJson_lancaComOCorpo()
        {
            // Only the login path is answered, so a base URL one folder deeper gets a 404 with no
            // body, and no Error can be parsed from it.
            Environment.SetEnvironmentVariable("IMENDES_URL_V30", servidor.Url + "outro/");

            var erro = Assert.Throws<ApiRequestException>(() => new LoginProvider().postLoginV30(new LoginRequestV30()));

            Assert.Equal(404, erro.HTTPStatusCode);
            Assert.Null(erro.Error);
        }
    }
}
