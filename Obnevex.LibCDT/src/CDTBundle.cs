/*
 * Builds a list of CDT file entries from a text stream, one entry per line, each with its first
 * character removed.
 */
using System.Collections.Generic;
using System.IO;

namespace Obnevex.LibCDT
{
    public class CDTBundle
    {
        public List<string> CdtFiles { get; } = new List<string>();

        public CDTBundle()
        {
        }

        public static CDTBundle Load(string fileName)
        {
            return Load(File.OpenRead(fileName));
        }

        public static CDTBundle Load(Stream stream)
        {
            var bundle = new CDTBundle();
            using var reader = new StreamReader(stream);
            string? line;
            while ((line = reader.ReadLine()) != null)
            {
                // An empty line makes Remove(0, 1) throw ArgumentOutOfRangeException, so blank
                // lines are not tolerated.
                bundle.CdtFiles.Add(line.Remove(0, 1));
            }

            return bundle;
        }
    }
}
