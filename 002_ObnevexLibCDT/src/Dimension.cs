/*
 * Holds a length, width and thickness as UnitsNet lengths, and the parameterless constructor sets
 * all three to zero.
 */
namespace Obnevex.LibCDT
{
    public struct Dimension
    {
        public UnitsNet.Length Width;
        public UnitsNet.Length Thickness;
        public UnitsNet.Length Length;

        public Dimension()
        {
            Width = Length = Thickness = UnitsNet.Length.Zero;
        }

        /// <summary>
        /// Arguments go in length, width, thickness order.
        /// </summary>
        public Dimension(UnitsNet.Length length, UnitsNet.Length width, UnitsNet.Length thickness) : this()
        {
            Width = width;
            Thickness = thickness;
            Length = length;
        }
    }
}
