using ApiImendes.Exceptions;
using ApiImendes.Providers;
using ApiImendes.Requests;
using System;

namespace ApiImendes.Exemplo
{
    /// <summary>
    /// Exemplo: faz o login V30 no iMendes (endereço em IMENDES_URL_V30) com o CNPJ e a senha do parceiro e mostra o token.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than two arguments this throws IndexOutOfRangeException outside the try,
            // so it does not become exit code 1.
            Api.CnpjParceiro = args[0];
            Api.SenhaParceiro = args[1];
            try
            {
                new LoginProvider().postLoginV30(new LoginRequestV30());
            }
            catch (ApiRequestException e)
            {
                Console.WriteLine(e.Message); // "Erro na requisição (HTTP Code <código>): <mensagem>"
                return 1;
            }
            Console.WriteLine(Api.TokenV30);
            return 0;
        }
    }
}
