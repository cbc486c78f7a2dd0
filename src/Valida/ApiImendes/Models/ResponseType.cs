/*
 * Enumerates the JSON, CSV and XML response formats.
 */
namespace ApiImendes.Models
{
    public enum ResponseType
    {
        Json, Csv, Xml
    }
}
