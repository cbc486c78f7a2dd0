/*
 * Static makeFactory accepts a URI builder, request type and model, and its body is empty.
 */
using ApiImendes.Enums;
using ApiImendes.Models;
using System.Text;

namespace ApiImendes.Providers
{
    public class ProviderFactory
    {
        public static void makeFactory(StringBuilder requestUri, RequestType requestType, ModelBaseImendes entity)
        {
        }
    }
}
