using System.ComponentModel;

namespace ApiImendes.Enums
{
    /// <summary>
    /// Tipos de envios de dados por requisição
    /// </summary>
    public enum ContentType
    {
        /// <summary>
        /// Enum de JSON
        /// </summary>
        [Description("application/json")]
        ApplicationJson,

        /// <summary>
        /// Enum de multipart/form-data
        /// </summary>
        [Description("multipart/form-data")]
        MultipartFormData
    }
}
