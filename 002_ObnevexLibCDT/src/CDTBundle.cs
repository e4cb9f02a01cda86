/*
 * Reads a bundle listing one entry per line and keeps each line, minus its first character, in
 * CdtFiles.
 */
using System.Collections.Generic;

namespace Obnevex.LibCDT
{
    public class CDTBundle
    {
        public List<string> CdtFiles { get; } = new List<string>();

        public static CDTBundle Load(string fileName) => Load(System.IO.File.OpenRead(fileName));

        public static CDTBundle Load(System.IO.Stream stream)
        {
            var value = new CDTBundle();
            // Disposing the reader also closes the stream, including the one opened by
            // Load(fileName).
            using (var reader = new System.IO.StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // An empty line makes Remove throw.
                    value.CdtFiles.Add(line.Remove(0, 1));
                }
            }

            return value;
        }
    }
}
