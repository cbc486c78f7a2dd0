// Stand-in for the iMendes server, which can't be had here: not the real service.
// It answers only the V30 login (POST <prefix>Login) for one partner CNPJ and password given as arguments.
// Use: dotnet run --project stubs/ImendesStub -- http://127.0.0.1:5080/ 12345678000190 segredo
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace ImendesStub
{
    public static class ServidorImendes
    {
        public const string MensagemCredenciaisInvalidas = "O CNPJ ou a senha do parceiro estão incorretos.";

        public static void Main(string[] args)
        {
            iniciar(args[0], args[1], args[2]);
            Console.WriteLine("Stand-in do iMendes ouvindo em " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Começa a atender em prefixo, aceitando apenas o cnpj e a senha informados; Stop() do retorno o encerra.
        /// </summary>
        public static HttpListener iniciar(string prefixo, string cnpj, string senha)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefixo);
            listener.Start();
            string caminhoLogin = new Uri(prefixo).AbsolutePath + "Login";
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    atender(context, caminhoLogin, cnpj, senha);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void atender(HttpListenerContext context, string caminhoLogin, string cnpj, string senha)
        {
            var response = context.Response;
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != caminhoLogin)
            {
                response.StatusCode = 404;
            }
            else if (credenciaisCorretas(new StreamReader(context.Request.InputStream).ReadToEnd(), cnpj, senha))
            {
                escrever(response, 200, new { token = Guid.NewGuid().ToString("N") });
            }
            else
            {
                escrever(response, 401, new { Message = "Login recusado.", ExceptionMessage = MensagemCredenciaisInvalidas });
            }
            response.Close();
        }

        private static bool credenciaisCorretas(string corpo, string cnpj, string senha)
        {
            try
            {
                var dados = JsonDocument.Parse(corpo).RootElement;
                return dados.TryGetProperty("cnpj", out var cnpjEnviado) && cnpjEnviado.GetString() == cnpj
                    && dados.TryGetProperty("senha", out var senhaEnviada) && senhaEnviada.GetString() == senha;
            }
            catch (Exception e) when (e is JsonException || e is InvalidOperationException)
            {
                return false;
            }
        }

        private static void escrever(HttpListenerResponse response, int statusCode, object corpo)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(corpo));
            response.StatusCode = statusCode;
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
