/*
 * Lists the element kinds and parses them from text without regard to case, so "ROOF" and "roof"
 * both give Roof.
 */
using System;
using System.IO;

namespace Obnevex.LibCDT
{
    public enum ElementDescription
    {
        Manual,
        Interior,
        Exterior,
        Floor,
        Roof,
        Apex
    }

    public static class ElementDescriptionExtensions
    {
        /// <summary>
        /// Any other string throws InvalidDataException naming the input, and a null input throws
        /// on ToLowerInvariant before the switch. Enum names written by ToString parse back to the
        /// same value.
        /// </summary>
        public static ElementDescription Parse(string input)
        {
            switch (input.ToLowerInvariant())
            {
                case "manual":
                    return ElementDescription.Manual;

                case "interior":
                    return ElementDescription.Interior;

                case "exterior":
                    return ElementDescription.Exterior;

                case "floor":
                    return ElementDescription.Floor;

                case "roof":
                    return ElementDescription.Roof;

                case "apex":
                    return ElementDescription.Apex;

                default:
                    throw new InvalidDataException("Invalid element description string " + input);
            }
        }
    }
}
