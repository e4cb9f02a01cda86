namespace Obnevex.LibCDT
{
    using System.Diagnostics.CodeAnalysis;

    public static class Extensions
    {
        /// <summary>
        /// [NotNull] lets the compiler treat the argument as non-null once this returns.
        /// </summary>
        internal static void ThrowIfNull([NotNull] this object? obj)
        {
            if (obj == null)
            {
                throw new System.ArgumentNullException(nameof(obj));
            }
        }

        /// <summary>
        /// True only for "EOF;" in that exact case, after surrounding whitespace is trimmed.
        /// </summary>
        internal static bool IsEOF(this string line)
        {
            if (line.Trim() == "EOF;")
            {
                return true;
            }

            return false;
        }
    }
}
