namespace Obnevex.LibCDT.Assemblies;

/// <summary>
/// A sub-panel read from an SPB record.
/// </summary>
public class SubPanel : Assembly
{
}
