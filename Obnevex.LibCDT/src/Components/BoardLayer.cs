using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT.Components;

public enum BoardLayerFace
{
    /// <summary>
    /// Also known as the inside layer or internal layer.
    /// </summary>
    External, 
    /// <summary>
    /// Also known as the outside layer or external layer.
    /// </summary>
    Internal,
    Inner = External,
    Outer = Internal
}

/// <summary>
/// One class covers all board layer ids; Parse takes the face from the third letter and the layer
/// from the fourth, or layer 0 for a plain BOI or BOO.
/// </summary>
[Component("BOI")]
[Component("BOI1")]
[Component("BOI2")]
[Component("BOI3")]
[Component("BOI4")]
[Component("BOI5")]
[Component("BOI6")]
[Component("BOO")]
[Component("BOO1")]
[Component("BOO2")]
[Component("BOO3")]
[Component("BOO4")]
[Component("BOO5")]
[Component("BOO6")]
public class BoardLayer : IComponent, IComponentWithPositionDimensions
{
    protected List<IOperation> operations = new();

    /// <inheritdoc />
    public IEnumerable<IOperation> Operations => operations;

    /// <inheritdoc />
    public Position Position { get; set; }

    /// <inheritdoc />
    public Dimension Dimensions { get; set; }

    /// <summary>
    /// Gets or sets the wood variant.
    /// </summary>
    public string Designation { get; set; }

    /// <summary>
    /// Gets or sets the layer.
    /// </summary>
    public int Layer { get; set; }

    /// <summary>
    /// Gets or sets the face of the layer.
    /// </summary>
    public BoardLayerFace Face { get; set; }

    /// <inheritdoc/>
    public void Write(CDTWriter builder)
    {
        // Written as the prefix plus the layer number, or the plain prefix for layer 0, so only
        // layers 0 to 6 map back to a registered id.
        builder.WriteLine((Face == BoardLayerFace.External ? "BOI" : "BOO") + (Layer == 0 ? string.Empty : Layer.ToString()), Dimensions, Position, Designation);
        builder.WriteLine("BE;");
    }

    /// <inheritdoc/>
    [MemberNotNull(nameof(Designation))]
    public void Parse(CDTFileReader reader)
    {
        string startLine = reader.ReadLineOrThrow();
        string functionId = startLine.GetFunctionId();
        Layer = functionId.Length > 3 ? int.Parse(functionId[3].ToString()) : 0;
        Face = functionId[2] == 'I' ? BoardLayerFace.External : BoardLayerFace.Internal;
        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string designation) = 
            startLine.GetValues<double, double, double, double, double, double, string>();

        this.Position = new(posX, posY, posZ);
        this.Dimensions = new(dimX.ToMillimeters(),
            dimY.ToMillimeters(),
            dimZ.ToMillimeters());
        this.Designation = designation;

        // When end markers are expected, any line other than BE; right after the board line
        // throws, so a board carries no nested commands.
        if (!ReaderSettings.IGNORE_ENDOFBOARD)
        {
            string line = reader.PeekLine();

            if (line != "BE;")
            {
                throw new Exception("No commands are valid inside of board layers at this time.");
            }

            if (line == "BE;")
                line = reader.ReadLine();
        }
    }
}
