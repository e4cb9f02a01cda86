/*
 * Carries an element's measurements, parsed from one ELM line into three numbers, an integer type
 * and three text fields.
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

            // Values are taken in the order CDTFile writes them: length, width, thickness, type,
            // then the three texts.
            var values = input.GetValues<double, double, double, int, string, string, string>();
            Length = values.Item1;
            Width = values.Item2;
            Thickness = values.Item3;
            Type = values.Item4;
            LengthText = values.Item5;
            MeasurementsText = values.Item6;
            QualityText = values.Item7;
        }
    }
}
