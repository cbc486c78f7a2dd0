using Newtonsoft.Json;
using System;

namespace ApiImendes.Models
{
    /// <summary>
    /// Classe que representa o erro na requisição
    /// </summary>
    public class ErrorResponse
    {
        /// <summary>
        /// Mensagem de erro
        /// </summary>
        /// <example>The request is invalid.</example>
        public string Message { get; set; }

        /// <summary>
        /// Detalhamento da mensagem de erro
        /// </summary>
        /// <example>The product is invalid.</example>
        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Tipo de exceção que ocasionou o erro
        /// </summary>
        /// <example>System.ArgumentException</example>
        public string ExceptionType { get; set; }

        /// <summary>
        /// Stack trace da exceção
        /// </summary>
        public string StackTrace { get; set; }
    }
}
