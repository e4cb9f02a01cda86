/*
 * Holds a notch parsed from a single line. The line holds three dimensions, three position values,
 * three angles, then four text fields. StudAngular.Write emits these fields back in the same
 * order.
 */
namespace Obnevex.LibCDT.Components;

public class Notch
{
    public Dimension Dimensions { get; set; }
    public Position Position { get; set; }

    public double VerticalAngle { get; set; }
    public double HorizontalAngle { get; set; }
    public double RotationAngle { get; set; }


    public string Quality { get; set; }
    public string Measurement { get; set; }
    public string Length { get; set; }
    public string Type { get; set; }

    /// <summary>
    /// The fields must arrive in exactly this order and with these types, or the tuple unpacking of
    /// GetValues cannot match them.
    /// </summary>
    internal Notch(string input)
    {
        (double dimX, double dimY, double dimZ, double posX, double posY, double posZ, double verticalAngle,
            double horizontalAngle, double rotationAngle, string quality, string measure,
            string length, string type) =
            input.GetValues<double, double, double, double, double, double, double, double, double, string, string,
                string, string>();

        // Only the dimensions become UnitsNet millimeter lengths; the position and the angles stay
        // raw doubles.
        Dimensions = new(dimX.ToMillimeters(), dimY.ToMillimeters(), dimZ.ToMillimeters());
        Position = new(posX, posY, posZ);

        VerticalAngle = verticalAngle;
        HorizontalAngle = horizontalAngle;
        RotationAngle = rotationAngle;
        // The text fields are stored in parse order. This order differs from the order Stud uses
        // for type, length, measurement and quality.
        Quality = quality;
        Measurement = measure;
        Length = length;
        Type = type;

    }
}
