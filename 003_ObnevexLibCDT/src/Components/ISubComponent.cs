namespace Obnevex.LibCDT.Components;

/// <inheritdoc />
/// <summary>
/// Represents a learger sub component that is entirely within a wall element.
/// </summary>
public interface ISubComponent : IComponent, IComponentWithPositionDimensions
{
}
