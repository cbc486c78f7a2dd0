using System;

namespace Entity.Login
{
    public static class get
    {
        /// <summary>
        /// Ponte para as configurações do Valida: os endereços base do iMendes, terminados em '/',
        /// vêm das variáveis de ambiente IMENDES_URL e IMENDES_URL_V30, lidas a cada chamada.
        /// </summary>
        public static class Bridge
        {
            public static string getUrlBaseIntegracaoImendes()
            {
                // Gives null when the variable is unset. It is read on every call, so a change
                // applies to the next request.
                return Environment.GetEnvironmentVariable("IMENDES_URL");
            }

            public static string getUrlBaseIntegracaoImendesV30()
            {
                // Same rule for the V30 base address.
                return Environment.GetEnvironmentVariable("IMENDES_URL_V30");
            }
        }
    }
}
