namespace Obnevex.LibCDT;

public static class ReaderSettings
{
    /// <summary>
    /// When false, every board layer line must be followed by "BE;".
    /// </summary>
    public static bool IGNORE_ENDOFBOARD = false;
}
