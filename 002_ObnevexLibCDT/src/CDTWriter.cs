/*
 * Builds CDT text in memory, one line per call, and returns it as a string or writes it to a file.
 * The params overload joins the function id and its formatted values with colons and ends the line
 * with a semicolon.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Obnevex.LibCDT
{
    public class CDTWriter
    {
        StringBuilder _builder = null;
        public CDTWriter()
        {
            _builder = new StringBuilder();
        }

        public void WriteLine(string functionId, params object[] values)
        {
            _builder.AppendLine($"{functionId}:{string.Join(":", values.Select(x => Stringify(x)))};");
        }

        /// <summary>
        /// Appends the text unchanged, with no semicolon added.
        /// </summary>
        public void WriteLineUnsafe(string value)
        {
            _builder.AppendLine(value);
        }

        /// <summary>
        /// Adds the terminating semicolon only if it is missing, so "EOF;" stays "EOF;" and "FL:3"
        /// becomes "FL:3;".
        /// </summary>
        public void WriteLine(string value)
        {
            if (!value.EndsWith(";"))
                value += ";";

            _builder.AppendLine(value);
        }

        /// <summary>
        /// Numbers are written with at most two decimals in the invariant culture, for example 12.345
        /// gives "12.35". Lengths are written in millimetres.
        /// </summary>
        string Stringify(object value)
        {
            if (value is double d)
                return d.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);

            if (value is UnitsNet.Length length)
                return length.Millimeters.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);

            // Position and Dimension expand to three colon-separated values, each formatted again,
            // so a Dimension of 2400 x 600 x 12.5 mm gives "2400:600:12.5".
            if (value is Position p)
                return Stringify(p.X) + ":" + Stringify(p.Y) + ":" + Stringify(p.Z);

            if (value is Dimension dim)
                return Stringify(dim.Length) + ":" + Stringify(dim.Width) + ":" + Stringify(dim.Thickness);

            // Other values, such as ints and strings, use their own ToString.
            return value.ToString();
        }

        public override string ToString()
        {
            return _builder.ToString();
        }

        public void WriteToFile(string filename)
        {
            // WriteAllText replaces any existing file.
            System.IO.File.WriteAllText(filename, ToString());
        }
    }
}
