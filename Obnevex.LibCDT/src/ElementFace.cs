using System;
using System.IO;

namespace Obnevex.LibCDT
{
    public enum ElementFace
    {
        /// <summary>
        /// The inner side of the panel - the side that people live inside.
        /// </summary>
        Inside,

        /// <summary>
        /// The outer side of the panel - the side that the weather... weathers.
        /// </summary>
        Outside,

        Up,

        Down
    }

    /// <summary>
    /// Turns the ELF value into the enum. The writer writes upper case, for example "INSIDE", which
    /// reads back because matching ignores case.
    /// </summary>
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
                    // Unknown values throw; the message does not include the input.
                    throw new InvalidDataException("Invalid element face string.");
            }
        }
    }
}
