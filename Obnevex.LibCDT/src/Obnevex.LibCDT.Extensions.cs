/*
 * String helpers for reading CDT record lines, of the form "ELM:1200.46:300:45;". GetFunctionId
 * takes the id before the first ':' and IsEOF spots the end line. The GetValues overloads split a
 * line into fields once, through GetFields, then convert each field by position with ValueAt,
 * returning a single value or a tuple. ThrowIfNull guards references before they are used.
 */
namespace Obnevex.LibCDT
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;

    public static class Extensions
    {
        /// <summary>
        /// [NotNull] lets the compiler treat the argument as non-null once this returns.
        /// </summary>
        internal static void ThrowIfNull([NotNull] this object? obj)
        {
            if (obj == null)
            {
                // The reported parameter name is always "obj", not the caller's own argument name.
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

        /// <summary>
        /// The text before the first ':', or the whole line when it has none, for example "STE;".
        /// </summary>
        internal static string GetFunctionId(this string line)
        {
            int index = line.IndexOf(':');
            // For example, "PNO:ABC;" gives "PNO" and "EOF:x;" gives "EOF".
            return index == -1 ? line : line.Substring(0, index);
        }

        /// <summary>
        /// The fields after the id, split on ':' with the closing ';' dropped.
        /// </summary>
        private static string[] GetFields(string line)
        {
            // When the line has no ':', IndexOf returns -1, so +1 gives 0 and the whole line
            // becomes the field text; "STE;" yields the single field "STE". TrimEnd strips
            // trailing whitespace so that the ';' test sees the real end.
            string values = line.Substring(line.IndexOf(':') + 1).TrimEnd();
            if (values.EndsWith(';'))
            {
                values = values.Substring(0, values.Length - 1);
            }

            // Empty entries are kept, so "A::B" gives three fields with an empty middle one. A
            // value that itself holds ':' is split too.
            return values.Split(':');
        }

        /// <summary>
        /// Converts one field with the invariant culture; a bool reads TRUE or FALSE in any case.
        /// </summary>
        private static T ValueAt<T>(string[] fields, int index)
        {
            // An index past the end of the fields throws IndexOutOfRangeException. Text that
            // cannot be converted, such as an empty field read as an int, throws FormatException.
            // For example, "FL:3;" read as int gives 3.
            return (T)System.Convert.ChangeType(fields[index], typeof(T), CultureInfo.InvariantCulture);
        }

        internal static T1 GetValues<T1>(this string line)
        {
            string[] fields = GetFields(line);
            // Only the first field is read and any later ones are ignored, so "TXT:a:b;" gives
            // "a".
            return ValueAt<T1>(fields, 0);
        }

        internal static (T1, T2, T3) GetValues<T1, T2, T3>(this string line)
        {
            string[] fields = GetFields(line);
            // Fields map to type arguments in order. A line with fewer fields than type arguments
            // throws, and extra fields are ignored.
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2));
        }

        internal static (T1, T2, T3, T4) GetValues<T1, T2, T3, T4>(this string line)
        {
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3));
        }

        internal static (T1, T2, T3, T4, T5, T6, T7) GetValues<T1, T2, T3, T4, T5, T6, T7>(this string line)
        {
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3),
                ValueAt<T5>(fields, 4), ValueAt<T6>(fields, 5), ValueAt<T7>(fields, 6));
        }

        internal static (T1, T2, T3, T4, T5, T6, T7, T8) GetValues<T1, T2, T3, T4, T5, T6, T7, T8>(this string line)
        {
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3),
                ValueAt<T5>(fields, 4), ValueAt<T6>(fields, 5), ValueAt<T7>(fields, 6), ValueAt<T8>(fields, 7));
        }

        internal static (T1, T2, T3, T4, T5, T6, T7, T8, T9) GetValues<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this string line)
        {
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3),
                ValueAt<T5>(fields, 4), ValueAt<T6>(fields, 5), ValueAt<T7>(fields, 6), ValueAt<T8>(fields, 7),
                ValueAt<T9>(fields, 8));
        }

        internal static (T1, T2, T3, T4, T5, T6, T7, T8, T9, T10) GetValues<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>(
            this string line)
        {
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3),
                ValueAt<T5>(fields, 4), ValueAt<T6>(fields, 5), ValueAt<T7>(fields, 6), ValueAt<T8>(fields, 7),
                ValueAt<T9>(fields, 8), ValueAt<T10>(fields, 9));
        }

        internal static (T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13)
            GetValues<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>(this string line)
        {
            // The split happens once per call, and all thirteen conversions then index into the
            // same array.
            string[] fields = GetFields(line);
            return (ValueAt<T1>(fields, 0), ValueAt<T2>(fields, 1), ValueAt<T3>(fields, 2), ValueAt<T4>(fields, 3),
                ValueAt<T5>(fields, 4), ValueAt<T6>(fields, 5), ValueAt<T7>(fields, 6), ValueAt<T8>(fields, 7),
                ValueAt<T9>(fields, 8), ValueAt<T10>(fields, 9), ValueAt<T11>(fields, 10), ValueAt<T12>(fields, 11),
                ValueAt<T13>(fields, 12));
        }
    }
}
