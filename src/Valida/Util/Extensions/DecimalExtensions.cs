/*
 * Adds two comparisons against zero to decimal, so calls read as value.isNotZero().
 */
namespace Util.Extensions
{
    public static class DecimalExtensions
    {
        public static bool isNotZero(this decimal value)
        {
            return value != 0;
        }

        public static bool isLessThanEqualToZero(this decimal value)
        {
            return value <= 0;
        }
    }
}
