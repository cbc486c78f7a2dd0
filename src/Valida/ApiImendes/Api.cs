using ApiImendes.Enums;
using ApiImendes.Exceptions;
using ApiImendes.Models;
using ApiImendes.Providers;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Util.Extensions;

namespace ApiImendes
{
    /// <summary>
    /// Classe base dos provedores que fazem as requisições ao iMendes
    /// </summary>
    public abstract class Api
    {
        /// <summary>
        /// A single static client is reused by every provider and thread.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// CNPJ do parceiro no iMendes, informado pelo programa que usa a API
        /// </summary>
        public static string CnpjParceiro { get; set; }

        /// <summary>
        /// Senha do parceiro no iMendes, informada pelo programa que usa a API
        /// </summary>
        public static string SenhaParceiro { get; set; }

        /// <summary>
        /// Token devolvido pelo login V30
        /// </summary>
        public static string TokenV30 { get; set; }

        /// <summary>
        /// Envia a entidade em json por POST e devolve a resposta convertida.
        /// </summary>
        /// <param name="requestUri">endereço da requisição</param>
        /// <param name="entity">entidade a ser enviada</param>
        /// <param name="autenticado">envia o TokenV30 no cabeçalho Authorization</param>
        /// <returns>a resposta do iMendes</returns>
        protected TResponse requestPost<TResponse, TRequest>(StringBuilder requestUri, TRequest entity, bool autenticado)
            where TRequest : ModelBaseImendes
        {
            ProviderFactory.makeFactory(requestUri, RequestType.Post, entity);

            var request = new HttpRequestMessage(HttpMethod.Post, requestUri.ToString());
            request.Content = new StringContent(entity.toJson(), Encoding.UTF8, ContentType.ApplicationJson.toStringDescription());
            if (autenticado)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", TokenV30);

            // Blocks on the async calls. The body is read before the status check so that an error
            // can carry it.
            using (var response = httpClient.SendAsync(request).GetAwaiter().GetResult())
            {
                string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                    throw requestException((int)response.StatusCode, body);

                return ModelBaseImendes.fromJson<TResponse>(body);
            }
        }

        /// <summary>
        /// Prefers the structured error when the body parses with Message or ExceptionMessage;
        /// otherwise it keeps the raw body, such as an empty 404 body.
        /// </summary>
        private static ApiRequestException requestException(int httpStatusCode, string body)
        {
            ErrorResponse error = null;
            try
            {
                error = ModelBaseImendes.fromJson<ErrorResponse>(body);
            }
            catch (JsonException) { }

            // An object with neither field, such as {}, is treated as plain text too.
            if (error != null && (error.Message != null || error.ExceptionMessage != null))
                return new ApiRequestException(httpStatusCode, error);
            return new ApiRequestException(httpStatusCode, body);
        }
    }
}
