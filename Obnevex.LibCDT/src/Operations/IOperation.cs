namespace Obnevex.LibCDT.Operations;

/// <summary>
/// A machine operation record that reads its own lines and writes them back.
/// </summary>
public interface IOperation
{
    void Parse(CDTFileReader input);

    void Write(CDTWriter writer);
}
