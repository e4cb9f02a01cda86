namespace Obnevex.LibCDT.Components;

/// <inheritdoc />
/// <summary>
/// Represents a larger sub component that is entirely within a wall element.
/// </summary>
public interface ISubComponent : IComponent, IComponentWithPositionDimensions
{
}
