using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT.Components;

/// <summary>
/// Represents a component that can be used to build a wall element.
/// </summary>
public abstract class BaseComponent : IComponent, IComponentWithPositionDimensions
{
    /// <summary>
    /// Derived classes add to this list; callers only see it as a read-only sequence.
    /// </summary>
    protected List<IOperation> operations = new();

    /// <inheritdoc />
    public IEnumerable<IOperation> Operations => operations;
    /// <inheritdoc />
    public Dimension Dimensions { get; set; }
    /// <inheritdoc />
    public Position Position { get; set; }
    /// <inheritdoc />
    public abstract void Parse(CDTFileReader reader);

    /// <inheritdoc />
    public abstract void Write(CDTWriter builder);
}
