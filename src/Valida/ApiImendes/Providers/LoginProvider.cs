/*
 * Logs in against the V30 endpoint by posting the partner credentials and stores the returned
 * token in the inherited TokenV30.
 */
using ApiImendes.Requests;
using ApiImendes.Responses;
using Entity.Login;
using System.Text;

namespace ApiImendes.Providers
{
    public class LoginProvider : Api
    {
        public LoginProvider()
        {
        }
        public void postLoginV30(LoginRequestV30 login)
        {
            // Endpoint is the V30 base URL from the bridge plus "Login".
            StringBuilder sb = new StringBuilder(get.Bridge.getUrlBaseIntegracaoImendesV30() + "Login");
            var response = requestPost<LoginResponseV30, LoginRequestV30>(sb, login, false);
            TokenV30 = response.token;
        }

    }
}
