using System.Linq;

namespace Util.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Mantém apenas as letras e os dígitos do texto.
        /// </summary>
        public static string removeCaracteresEspeciais(this string value)
        {
            // Throws on null. Accented letters are kept, and 12.345.678/0001-90 gives
            // 12345678000190.
            return new string(value.Where(char.IsLetterOrDigit).ToArray());
        }

        public static bool isNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
