/*
 * Holds the three UnitsNet lengths of a box (length, width and thickness), which CDTWriter emits
 * in that order as millimetres.
 */
using UnitsNet;

namespace Obnevex.LibCDT
{
    /// <summary>
    /// Represents a 3-dimension in millimeters
    /// </summary>
    public struct Dimension
    {
        public Length Width;
        public Length Thickness;
        public Length Length;

        public Dimension()
        {
            Width = Length = Thickness = Length.Zero;
        }

        /// <summary>
        /// Arguments run length, width, thickness, unlike the field order.
        /// </summary>
        public Dimension(Length length, Length width, Length thickness) : this()
        {
            this.Width = width;
            this.Thickness = thickness;
            this.Length = length;
        }
    }
}
