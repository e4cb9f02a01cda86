/*
 * Reads and writes the CDT text format held in a CDTFile: a header of single-line records, then
 * components and operations. Parse pulls lines through a CDTFileReader and dispatches on each
 * line's function id. The id goes to a header property, a sub-panel, or a component or operation
 * type found by reflection. Parse rejects files without a drawing number, project identifier or
 * version. Writing goes the other way through a CDTWriter, emitting records in a fixed order and
 * closing with EOF.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Obnevex.LibCDT.Assemblies;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT
{
    public class CDTFile
    {
        /// <summary>
        /// Each entry is written as its own TXT line after VERSION, and Parse collects TXT lines
        /// here in file order.
        /// </summary>
        public List<string> Comments { get; set; } = new();

        public CDTList<IComponent> Components { get; } = new();

        public CDTList<SubPanel> SubPanels { get; } = new();

        public CDTList<IOperation> Operations { get; } = new();

        public CDTFile()
        {

        }

        /// <summary>
        /// Parses a CDT file from the given file name.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public static CDTFile Parse(string fileName)
        {
            using var stream = File.OpenRead(fileName);
            return Parse(stream);
        }

        /// <summary>
        /// Parses a CDT file from the given string contents.
        /// </summary>
        /// <param name="contents">Contents of a CDT file.</param>
        public static CDTFile FromString(string contents)
        {
            // The contents are encoded as UTF-8 with no byte order mark, which the StreamReader in
            // Parse reads back as UTF-8.
            using var stream = new MemoryStream(Encoding.UTF8.GetBytes(contents));
            return Parse(stream);
        }

        public void Write(string fileName) => WriteTo().WriteToFile(fileName);

        public string WriteToString() => WriteTo().ToString();

        /// <summary>
        /// Builds the whole file in a fixed order: VERSION, TXT comments, PNO, ELD, DNO, FL, PL,
        /// EL, HV, WIN, ELF, ELM, each component, each operation, then EOF. The returned writer has
        /// already written EOF, so it cannot be extended.
        /// </summary>
        private CDTWriter WriteTo()
        {
            // These are the three values Parse insists on, and they are checked before any line is
            // built.
            ProjectIdentifier.ThrowIfNull();
            DrawingNumber.ThrowIfNull();
            Version.ThrowIfNull();

            var result = new CDTWriter();
            // Two strings select WriteLine(string, string), which writes VERSION:value; and adds
            // the semicolon only when the value lacks one.
            result.WriteLine("VERSION", Version);
            foreach (string comment in Comments)
            {
                result.WriteLine("TXT", comment);
            }

            // Header values that are null or empty are skipped entirely rather than written as
            // empty fields.
            result.WriteIfValue("PNO", ProjectIdentifier);
            // Enums and flags go out uppercase, e.g. ElementDescription.Exterior as ELD:EXTERIOR;
            // and ContainsPlumbing true as PL:TRUE;. The description and face parsers lowercase
            // their input, so these read back.
            result.WriteIfValue("ELD", ElementDescription?.ToString().ToUpperInvariant());
            result.WriteIfValue("DNO", DrawingNumber);
            result.WriteIfValue("FL", FloorNumber?.ToString());
            result.WriteIfValue("PL", ContainsPlumbing?.ToString().ToUpperInvariant());
            result.WriteIfValue("EL", ContainsElectrical?.ToString().ToUpperInvariant());
            result.WriteIfValue("HV", ContainsVentilation?.ToString().ToUpperInvariant());
            result.WriteIfValue("WIN", ContainsWindows?.ToString().ToUpperInvariant());
            result.WriteIfValue("ELF", Face?.ToString().ToUpperInvariant());
            if (Measurements is { } measurements)
            {
                // Seven fields in the order ElementMeasurements reads them back; doubles keep at
                // most two decimals, so a width of 600.0 appears as 600, and a null text becomes
                // an empty field.
                result.WriteLine("ELM", measurements.Length, measurements.Width, measurements.Thickness, measurements.Type, measurements.LengthText,
                    measurements.MeasurementsText, measurements.QualityText);
            }

            foreach (Components.IComponent component in Components)
            {
                component.Write(result);
            }

            foreach (IOperation operation in Operations)
            {
                operation.Write(result);
            }
            // Must come last: after WriteEnd every further write on this writer throws
            // InvalidOperationException.
            result.WriteEnd();

            return result;
        }

        public string? Version { get; set; }

        public string? ProjectIdentifier { get; set; }

        public int? FloorNumber { get; set; }

        public bool? ContainsPlumbing { get; set; }

        public bool? ContainsElectrical { get; set; }

        public bool? ContainsVentilation { get; set; }

        public bool? ContainsWindows { get; set; }

        public ElementFace? Face { get; set; }

        public ElementDescription? ElementDescription { get; set; }

        public string? DrawingNumber { get; set; }

        public ElementMeasurements? Measurements { get; set; }

        /// <summary>
        /// Each line is peeked first, so the reader keeps it buffered and the handler chosen for
        /// its function id reads it again as its own first line. Header handlers consume one line
        /// each, while SPB, component and operation handlers take the reader and consume what they
        /// need. Parsing stops at an EOF line or at the end of the stream, so a file without EOF is
        /// accepted if the required values are present.
        /// </summary>
        [MemberNotNull(nameof(ProjectIdentifier))]
        [MemberNotNull(nameof(DrawingNumber))]
        public static CDTFile Parse(Stream stream)
        {
            var result = new CDTFile();
            CDTFileReader reader;
            using (var streamReader = new StreamReader(stream))
            {
                reader = new CDTFileReader(streamReader);
                // Both maps key types by function id; a component match is tried before an
                // operation match, so an id present in both yields a component.
                Dictionary<string, Type> componentClasses = ReflectionTools.GetComponentClasses();
                Dictionary<string, Type> operations = ReflectionTools.GetOperations();
                string? line = null;

                while ((line = reader.PeekLine()) != null)
                {
                    // Reading the blank line drops it from the buffer, so the next peek moves on
                    // to the following line.
                    if (string.IsNullOrWhiteSpace(line))
                    {
                        line = reader.ReadLine();
                        continue;
                    }

                    if (line.IsEOF())
                    {
                        break;
                    }

                    string id = line.GetFunctionId();
                    switch (id)
                    {
                        case "TXT":
                            // ReadLineOrThrow returns the line just peeked, not a new one.
                            string comment = reader.ReadLineOrThrow().GetValues<string>();
                            result.Comments.Add(comment);
                            break;
                        case "VERSION":
                            result.Version = reader.ReadLineOrThrow().GetValues<string>();
                            break;
                        case "PNO":
                            result.ProjectIdentifier = reader.ReadLineOrThrow().GetValues<string>();
                            break;
                        case "FL":
                            result.FloorNumber = reader.ReadLineOrThrow().GetValues<int>();
                            break;
                        case "PL":
                            result.ContainsPlumbing = reader.ReadLineOrThrow().GetValues<bool>();
                            break;
                        case "EL":
                            result.ContainsElectrical = reader.ReadLineOrThrow().GetValues<bool>();
                            break;
                        case "HV":
                            result.ContainsVentilation = reader.ReadLineOrThrow().GetValues<bool>();
                            break;
                        case "WIN":
                            result.ContainsWindows = reader.ReadLineOrThrow().GetValues<bool>();
                            break;
                        case "ELD":
                            // Uppercase values such as EXTERIOR from WriteTo are accepted; an
                            // unknown word throws InvalidDataException.
                            result.ElementDescription = ElementDescriptionExtensions.Parse(reader.ReadLineOrThrow().GetValues<string>());
                            break;
                        case "DNO":
                            result.DrawingNumber = reader.ReadLineOrThrow().GetValues<string>();
                            break;
                        case "ELF":
                            result.Face = ElementFaceExtensions.Parse(reader.ReadLineOrThrow().GetValues<string>());
                            break;
                        case "ELM":
                            // The whole line is passed on, and ElementMeasurements reads its seven
                            // values from it.
                            result.Measurements = new ElementMeasurements(reader.ReadLineOrThrow());
                            break;
                        case "SPB":
                            var subPanel = new SubPanel();
                            subPanel.Parse(reader);
                            result.SubPanels.Add(subPanel);
                            break;
                        // Reached when the id is EOF but the line is not exactly "EOF;", for
                        // example "EOF:x;". This ends the loop as "EOF;" does, so the required-field
                        // checks below still run.
                        case "EOF":
                            goto checks;
                        case "FRAMING_STATION":
                        case "PANEL_CUT":
                        case "COPYRIGHT":
                        case "PANEL_STACKER":
                            // These records are recognised but not kept: only their one line is
                            // consumed, and they are not written back.
                            reader.ReadLine();
                            break;
                        default:
                            if (componentClasses.ContainsKey(id))
                            {
                                // CreateInstance needs a public parameterless constructor on the
                                // registered type.
                                var component = (Components.IComponent)Activator.CreateInstance(componentClasses[id]);
                                component.ThrowIfNull();
                                component.Parse(reader);
                                result.Components.Add(component);
                            }
                            else if (operations.ContainsKey(id))
                            {
                                var operation = (IOperation)Activator.CreateInstance(operations[id]);
                                operation.ThrowIfNull();
                                operation.Parse(reader);
                                result.Operations.Add(operation);
                            }
                            else
                            {
                                // An id found in neither map stops parsing, and the message quotes
                                // the line so the record can be located.
                                throw new Exception($"Could not parse line: \n{line}\nNo components or operations contain the key '{id}'");
                            }
                            break;
                    }
                }
            }

            // Checks run in this order, so a file lacking both DNO and VERSION reports the drawing
            // number; empty values fail as missing ones do.
            checks:
            if (string.IsNullOrEmpty(result.DrawingNumber))
            {
                throw new Exception("Could not find drawing number.");
            }

            if (string.IsNullOrEmpty(result.ProjectIdentifier))
            {
                throw new Exception("Could not find project identifier.");
            }

            if (string.IsNullOrEmpty(result.Version))
            {
                throw new Exception("Could not find file version.");
            }

            return result;
        }
    }
}
