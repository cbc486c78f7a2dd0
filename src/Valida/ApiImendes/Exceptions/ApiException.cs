/*
 * Base exception for the API client; ApiInvalidException and ApiRequestException derive from it,
 * so one catch handles both.
 */
using System;

namespace ApiImendes.Exceptions
{
    /// <summary>
    /// Exceção da API
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException() { }

        public ApiException(string message) : base(message) { }

        public ApiException(string message, Exception e) : base(message, e) { }
    }
}
