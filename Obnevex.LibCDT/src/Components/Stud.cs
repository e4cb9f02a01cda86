/*
 * Parses and writes stud lines. Stud reads a single line of six numbers and four text fields.
 * StudAngular adds three angles and then reads CUT and NOT child lines until STE;. StudLongitudal
 * reuses the Stud parser and changes only the id it writes. Parse and Write keep the same field
 * order so that a stud survives a round trip.
 */
using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT.Components;

/// <summary>
/// ComponentAttribute is not inherited, so the "ST" id maps only to this class and not also to its
/// subclasses.
/// </summary>
[Component("ST")]
public class Stud : BaseComponent
{
    /// <summary>
    /// Gets or sets the stud type.
    /// </summary>
    public string Type { get; set; }

    /// <summary>
    /// Gets or sets the stud length.
    /// </summary>
    public string Length { get; set; }

    /// <summary>
    /// Gets or sets the stud measurement.
    /// </summary>
    public string Measurement { get; set; }

    /// <summary>
    /// Gets or sets the stud quality.
    /// </summary>
    public string Quality { get; set; }

    /// <summary>
    /// Parse consumes exactly one line and leaves the reader on the following line.
    /// </summary>
    [MemberNotNull(nameof(Type), nameof(Length), nameof(Measurement), nameof(Quality))]
    public override void Parse(CDTFileReader reader)
    {
        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, string type, string length,
            string measurement, string quality) =
            reader.ReadLineOrThrow().GetValues<double, double, double, double, double, double, string, string, string,
                string>();

        // Dimensions are wrapped as millimeter lengths, so 2400 becomes a Length of 2400 mm. The
        // position stays as raw numbers.
        Dimensions = new(dimX.ToMillimeters(), dimY.ToMillimeters(), dimZ.ToMillimeters());
        Position = new(posX, posY, posZ);
        Type = type;
        Length = length;
        Measurement = measurement;
        Quality = quality;
    }
    public override void Write(CDTWriter builder)
    {
        builder.WriteLine("ST", Dimensions, Position, Type, Length, Measurement, Quality);
    }
}

/// <summary>
/// Represents an angular stud.
/// </summary>
[Component("STA")]
public class StudAngular : Stud
{
    public double VerticalAngle { get; set; }
    public double HorizontalAngle { get; set; }
    public double RotationAngle { get; set; }

    /// <summary>
    /// Cuts and Notches are filled by Parse from the child lines that follow the STA line.
    /// </summary>
    public List<Cut> Cuts { get; set; } = new();

    public List<Notch> Notches { get; set; } = new();


    /// <summary>
    /// This overrides Stud.Parse completely because the STA line puts three angles between the
    /// position and the text fields.
    /// </summary>
    public override void Parse(CDTFileReader reader)
    {
        string line = reader.ReadLineOrThrow();

        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, double verticalAngle,
                double horizontalAngle, double rotationAngle, string type, string length, string measurement,
                string quality) =
            line.GetValues<double, double, double, double, double, double, double, double, double, string, string,
                string,
                string>();

        Dimensions = new(dimX.ToMillimeters(), dimY.ToMillimeters(), dimZ.ToMillimeters());
        Position = new(posX, posY, posZ);
        VerticalAngle = verticalAngle;
        HorizontalAngle = horizontalAngle;
        RotationAngle = rotationAngle;
        Type = type;
        Length = length;
        Measurement = measurement;
        Quality = quality;

        // The loop stops on STE; or when PeekLine returns null. In the null case the stud ends
        // without consuming any end marker.
        bool ended = false;
        // A line whose id is not CUT, NOT or STE; throws, as the peeked line cannot be handed back.
        while (!ended && (line = reader.PeekLine()) != null)
        {
            // Each case reads the peeked line through ReadLineOrThrow, so the reader moves past it
            // before the next peek.
            switch (line.GetFunctionId())
            {
                case "CUT":
                    Cuts.Add(new(reader.ReadLineOrThrow()));
                    break;
                case "NOT":
                    Notches.Add(new(reader.ReadLineOrThrow()));
                    break;
                // The end marker is consumed here, so the next sibling component starts at the
                // following line.
                case "STE;":
                    reader.ReadLine();
                    ended = true;
                    break;
                default:
                    throw new Exception("Invalid command inside of angular stud.");
            }
        }
    }
    /// <summary>
    /// Writes the STA line, then every cut, then every notch, then STE;. StudAngular.Parse accepts
    /// the child lines in any order, so this order is the one it reads back.
    /// </summary>
    public override void Write(CDTWriter builder)
    {
        builder.WriteLine("STA", Dimensions, Position, VerticalAngle, HorizontalAngle, RotationAngle, Type,
            Length, Measurement, Quality);
        // The X, Y and Z values are written grouped by axis, matching the order the Cut
        // constructor reads.
        foreach (Cut cut in Cuts)
            builder.WriteLine("CUT", cut.Position1.X, cut.Position2.X, cut.Position3.X, cut.Position1.Y,
                cut.Position2.Y, cut.Position3.Y, cut.Position1.Z, cut.Position2.Z, cut.Position3.Z);
        foreach (Notch notch in Notches)
            builder.WriteLine("NOT", notch.Dimensions, notch.Position, notch.VerticalAngle, notch.HorizontalAngle,
                notch.RotationAngle, notch.Quality, notch.Measurement, notch.Length, notch.Type);
        builder.WriteLine("STE;");
    }
}

/// <summary>
/// Parsing comes from Stud because the STL line has the same layout as an ST line.
/// </summary>
[Component("STL")]
public class StudLongitudal : Stud
{
    public override void Write(CDTWriter builder)
    {
        builder.WriteLine("STL", Dimensions, Position, Type, Length, Measurement, Quality);
    }
}
