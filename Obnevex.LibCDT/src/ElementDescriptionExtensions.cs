/*
 * Maps a CDT element description word to ElementDescription, ignoring case, so manual, Manual and
 * MANUAL all give ElementDescription.Manual.
 */
using System;
using System.IO;

namespace Obnevex.LibCDT
{
    public static class ElementDescriptionExtensions
    {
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
                    // Six words are accepted; anything else throws InvalidDataException naming the
                    // input, and a null input throws NullReferenceException from ToLowerInvariant.
                    throw new InvalidDataException("Invalid element description string " + input);
            }
        }
    }
}
