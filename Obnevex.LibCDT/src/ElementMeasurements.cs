/*
 * Holds an element's ELM record: three sizes as plain doubles, an integer type and three text
 * fields, parsed from one line in that order and written back by CDTFile in the same order.
 */
namespace Obnevex.LibCDT
{
    public struct ElementMeasurements
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Thickness { get; set; }

        public int Type { get; set; }

        public string LengthText { get; set; }

        public string MeasurementsText { get; set; }

        public string QualityText { get; set; }

        public ElementMeasurements(string input)
        {
            Type = 1;
            (Length, Width, Thickness, Type, LengthText, MeasurementsText, QualityText) =
                input.GetValues<double, double, double, int, string, string, string>();
        }

    }
}
