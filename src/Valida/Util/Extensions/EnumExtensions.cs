using System;
using System.ComponentModel;
using System.Reflection;

namespace Util.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Retorna o texto do atributo Description do valor, ou o seu nome quando não o tiver.
        /// </summary>
        public static string toStringDescription(this Enum value)
        {
            // GetField gives null for a value that is not a named member, such as a combined flag,
            // so the name from ToString is used instead.
            var description = value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : value.ToString();
        }

        /// <summary>
        /// Retorna o número do valor.
        /// </summary>
        public static int toInt(this Enum value)
        {
            // Throws OverflowException when the underlying value lies outside the int range, as
            // with a large long enum.
            return Convert.ToInt32(value);
        }
    }
}
