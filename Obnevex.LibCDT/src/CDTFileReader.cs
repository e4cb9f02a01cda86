/*
 * Wraps a StreamReader with a first-in, first-out buffer so that lines looked at ahead of time are
 * still returned by ReadLine in stream order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Obnevex.LibCDT
{
    public class CDTFileReader
    {
        private StreamReader _underlyingStream;
        private Queue<string> _bufferedLines;

        public CDTFileReader(StreamReader stream)
        {
            _underlyingStream = stream;
            _bufferedLines = new Queue<string>();
        }

        /// <summary>
        /// Not a pure peek: each call reads a fresh line from the stream and queues it, so two
        /// calls without a ReadLine buffer two lines and return the second.
        /// </summary>
        public string? PeekLine()
        {
            var next = _underlyingStream.ReadLine();
            if (next == null)
            {
                return null;
            }

            _bufferedLines.Enqueue(next);
            return next;
        }

        public bool NextLineStartsWith(params string[] items)
        {
            var line = this.PeekLine();
            if (line == null)
            {
                return false;
            }

            return items.Any(x => line.StartsWith(x));
        }

        /// <summary>
        /// Buffered lines are handed out before the stream is read again.
        /// </summary>
        public string? ReadLine()
        {
            if (_bufferedLines.Count > 0)
            {
                return _bufferedLines.Dequeue();
            }

            return _underlyingStream.ReadLine();
        }

        public string ReadLineOrThrow()
        {
            return ReadLine() ?? throw new EndOfStreamException("Could not read from underlying stream or buffered lines.");
        }
    }
}
