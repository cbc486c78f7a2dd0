/*
 * Holds the token returned by the V30 login, on top of BaseResponse.
 */
using ApiImendes.Models;

namespace ApiImendes.Responses
{
    public class LoginResponseV30 : BaseResponse
    {
        public string token { get; set; }
    }
}
