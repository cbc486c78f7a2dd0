/*
 * Exception for a failed HTTP request, carrying the status code and, when a parsed error body
 * exists, the ErrorResponse.
 */
using ApiImendes.Models;
using System;

namespace ApiImendes.Exceptions
{
    public class ApiRequestException : ApiException
    {
        /// <summary>
        ///  Retorna o HTTP Status Code da requisição
        /// </summary>
        public int HTTPStatusCode { get; protected set; }

        /// <summary>
        /// Erro retornado de uma requsição
        /// </summary>
        public ErrorResponse Error { get; private set; }

        /// <summary>
        /// Message-only form leaves HTTPStatusCode at 0 and Error null.
        /// </summary>
        public ApiRequestException(string message) : base(message) { }

        /// <summary>
        /// Raw-body form gives a message such as "Erro na requisição (HTTP Code 400):
        /// &lt;body&gt;", and Error stays null.
        /// </summary>
        public ApiRequestException(int httpStatusCode, string responseBody)
            : base(String.Format("Erro na requisição (HTTP Code {0}): {1}", httpStatusCode, responseBody))
        {
            this.HTTPStatusCode = httpStatusCode;
        }

        /// <summary>
        /// The message reads error.ExceptionMessage, so error must not be null here; only this
        /// constructor sets Error.
        /// </summary>
        public ApiRequestException(int httpStatusCode, ErrorResponse error)
            : base(String.Format("Erro na requisição (HTTP Code {0}): {1}", httpStatusCode, error.ExceptionMessage)) {
            this.HTTPStatusCode = httpStatusCode;
            this.Error = error;
        }
    }
}
