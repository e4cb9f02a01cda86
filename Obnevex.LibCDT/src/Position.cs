namespace Obnevex.LibCDT;

/// <summary>
/// A point in plain millimetre numbers, written as X:Y:Z.
/// </summary>
public struct Position
{
    public double X;
    public double Y;
    public double Z;

    public Position(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    /// <summary>
    /// Moves the point along X by the dimension's length.
    /// </summary>
    public Position AddX(Dimension dimension) => new(X + dimension.Length.Millimeters, Y, Z);

    /// <summary>
    /// Moves the point along Y by the dimension's width.
    /// </summary>
    public Position AddY(Dimension dimension) => new(X, Y + dimension.Width.Millimeters, Z);

    /// <summary>
    /// Moves the point by the length, width and thickness, in X, Y, Z order.
    /// </summary>
    public static Position operator +(Position position, Dimension dimension) =>
        new(position.X + dimension.Length.Millimeters,
            position.Y + dimension.Width.Millimeters,
            position.Z + dimension.Thickness.Millimeters);
}
