using ApiImendes.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace ApiImendes.Models
{
    public class ModelBaseImendes
    {
        /// <summary>
        /// Serializa o objeto do .NET para json ignorando as propriedades nulas e que não existem em uma classe.
        /// </summary>
        /// <returns>uma string json com os dados do objeto</returns>
        public string toJson()
        {
            var settings = new JsonSerializerSettings();
            settings.MissingMemberHandling = MissingMemberHandling.Ignore;
            settings.NullValueHandling = NullValueHandling.Ignore;
            // Auto writes a $type entry only where the runtime type differs from the declared
            // type.
            settings.TypeNameHandling = TypeNameHandling.Auto;
            // Names are camelCased on output, e.g. Uf is written as uf and UF as uf.
            settings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            try
            {
                return JsonConvert.SerializeObject(this, Formatting.Indented, settings);
            }
            catch (Exception exception)
            {
                // Any serializer failure is rethrown as ApiInvalidException naming this type, with
                // the original failure kept as the inner exception.
                throw new ApiInvalidException(this, exception);
            }
        }

        /// <summary>
        /// Cria uma nova classe a partir de um json baseado no tipo de classe passada por parametro
        /// </summary>
        /// <param name="jsonObject">objeto json para ser deserializado</param>
        /// <returns>a nova classe de acordo com a entidade passada por parametro</returns>
        public static T fromJson<T>(string jsonObject) { 
            // Default settings are used here, so the camelCase and null handling set in toJson do
            // not apply.
            return JsonConvert.DeserializeObject<T>(jsonObject);
        }
    }
}
