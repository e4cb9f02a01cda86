/*
 * Holds a pattern for a line start: uppercase letters followed by a colon, with the letters
 * captured as group one.
 */
namespace Obnevex.LibCDT;

internal static class Regexes
{
    public static string LINE_START = @"([A-Z]+):";
}
