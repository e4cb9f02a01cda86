namespace Obnevex.LibCDT.Components;

/// <summary>
/// A record of a wall element that reads its own lines and writes them back.
/// </summary>
public interface IComponent
{
    void Parse(CDTFileReader reader);

    void Write(CDTWriter builder);
}

/// <summary>
/// A component placed with a position and dimensions.
/// </summary>
public interface IComponentWithPositionDimensions
{
    Dimension Dimensions { get; set; }

    Position Position { get; set; }
}
