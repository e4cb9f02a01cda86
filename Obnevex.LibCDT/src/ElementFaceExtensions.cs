/*
 * Maps a CDT element face word, in any case, to one of four ElementFace values, e.g. UP or up to
 * ElementFace.Up.
 */
using System.IO;

namespace Obnevex.LibCDT
{
    public static class ElementFaceExtensions
    {
        public static ElementFace Parse(string input)
        {
            switch (input.ToLowerInvariant())
            {
                case "inside":
                    return ElementFace.Inside;
                case "outside":
                    return ElementFace.Outside;
                case "up":
                    return ElementFace.Up;
                case "down":
                    return ElementFace.Down;
                default:
                    // Unlike the description parser, the message omits the rejected input.
                    throw new InvalidDataException("Invalid element face string.");
            }
        }
    }
}
