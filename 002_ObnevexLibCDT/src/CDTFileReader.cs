/*
 * Wraps a StreamReader so the parser can look at a line before deciding who consumes it. Peeked
 * lines are queued, and ReadLine hands them out again in order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Obnevex.LibCDT
{
    public class CDTFileReader
    {
        StreamReader _underlyingStream;
        Queue<string> _bufferedLines;

        public CDTFileReader(StreamReader stream)
        {
            _underlyingStream = stream;
            _bufferedLines = new Queue<string>();
        }

        public string PeekLine()
        {
            // Each call reads a new line from the stream, so two peeks in a row return two
            // different lines and queue both.
            var line = _underlyingStream.ReadLine();
            if (line == null)
                return null;

            _bufferedLines.Enqueue(line);
            return line;
        }

        public bool NextLineStartsWith(params string[] items)
        {
            var line = PeekLine();
            if (line == null)
                return false;

            return items.Any(x => line.StartsWith(x));
        }

        public string ReadLine()
        {
            if (_bufferedLines.Count > 0)
                return _bufferedLines.Dequeue();

            return _underlyingStream.ReadLine();
        }
    }
}
