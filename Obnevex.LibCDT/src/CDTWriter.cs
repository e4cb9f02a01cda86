/*
 * Collects CDT records in a StringBuilder as lines of the form ID:value:value; and formats values
 * the same way in every culture. WriteEnd appends EOF and seals the text. After that every write
 * throws, and only a sealed writer may be saved to a file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using UnitsNet;

namespace Obnevex.LibCDT
{
    public class CDTWriter
    {
        private StringBuilder _builder;
        private bool _ended;

        public CDTWriter()
        {
            this._builder = new StringBuilder();
        }

        /// <summary>
        /// Each value is formatted by Stringify and joined with ':'; for example "ELM" with 2400.0,
        /// 600.0, 120.5, 1, "a", null, "b" gives ELM:2400:600:120.5:1:a::b;.
        /// </summary>
        public void WriteLine(string functionId, params object[] values)
        {
            this.ThrowIfEnded();
            this._builder.AppendLine($"{functionId}:{ string.Join(":", values.Select(x => Stringify(x)))};");
        }

        /// <summary>
        /// Appends the text exactly as given, without the terminating semicolon the other overloads
        /// ensure.
        /// </summary>
        public void WriteLineUnsafe(string value)
        {
            this.ThrowIfEnded();
            this._builder.AppendLine(value);
        }

        public void WriteLine(string value)
        {
            this.ThrowIfEnded();
            // A value already ending in ';' is left alone, so a caller's own terminator is never
            // doubled.
            if (!value.EndsWith(";"))
            {
                value += ";";
            }

            this._builder.AppendLine(value);
        }

        public void WriteEnd()
        {
            // Appended with no trailing line break, so EOF; is the final text.
            this._builder.Append("EOF;");
            _ended = true;
        }

        /// <summary>
        /// With two string arguments this overload beats the params one, so its value is written
        /// verbatim rather than through Stringify.
        /// </summary>
        public void WriteLine(string header, string value)
        {
            this.ThrowIfEnded();
            this.WriteLine(header + ":" + value);
        }

        public void WriteIfValue(string header, string? value)
        {
            this.ThrowIfEnded();
            if (!string.IsNullOrEmpty(value))
            {
                this.WriteLine(header, value);
            }
        }

        private void ThrowIfEnded()
        {
            if (_ended)
            {
                throw new InvalidOperationException("Builder has written end-of-file; cannot write anymore.");
            }
        }

        /// <summary>
        /// Doubles and Lengths keep at most two decimals, with a '.' in any culture; Lengths are
        /// converted to millimetres first, so 1.5 m gives "1500". Position and Dimension expand into
        /// three ':'-separated fields. Null becomes an empty field.
        /// </summary>
        private static string Stringify(object value)
        {
            if (value is double d)
            {
                return d.ToString("0.##", CultureInfo.InvariantCulture);
            }

            if (value is Length length)
            {
                return length.Millimeters.ToString("0.##", CultureInfo.InvariantCulture);
            }

            if (value is Position position)
            {
                return Stringify(position.X) + ":" + Stringify(position.Y) + ":" + Stringify(position.Z);
            }

            if (value is Dimension dimension)
            {
                return Stringify(dimension.Length) + ":" + Stringify(dimension.Width) + ":" + Stringify(dimension.Thickness);
            }

            if (value == null)
            {
                return string.Empty;
            }

            // Other values, such as ints and bools, use their own ToString, so a bool gives True
            // or False; CDTFile uppercases its flags before passing them.
            return value.ToString() ?? string.Empty;
        }

        public override string ToString()
        {
            return this._builder.ToString();
        }

        public void WriteToFile(string filename)
        {
            // ToString works at any time, but saving a file requires WriteEnd to have run.
            if (!_ended)
            {
                throw new InvalidOperationException("Builder has not written the EOF.");
            }

            File.WriteAllText(filename, this.ToString());
        }

        public async Task WriteToFileAsync(string filename)
        {
            if (!_ended)
            {
                throw new InvalidOperationException("Builder has not written the EOF.");
            }

            await File.WriteAllTextAsync(filename, this.ToString()).ConfigureAwait(false);
        }
    }
}
