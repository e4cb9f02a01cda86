/*
 * Holds one CDT panel file and converts it to and from its line-based text form. Parsing peeks at
 * each line and takes its function id. The id either sets a header field, builds a sub panel, or
 * picks a component or operation type from the reflection tables, whose new object then reads from
 * the same reader. Writing emits the header fields in a fixed order through a CDTWriter, then each
 * component and operation, then EOF.
 */
using Obnevex.LibCDT.Operations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Obnevex.LibCDT.Components;

namespace Obnevex.LibCDT
{
    public class CDTFile
    {
        /// <summary>
        /// Every TXT line adds one entry, and on writing each entry becomes its own TXT line right
        /// after VERSION.
        /// </summary>
        public List<string> Comments { get; set; } = new List<string>();
        public string Version { get; set; }
        public string ProjectIdentifier { get; set; }
        public int FloorNumber { get; set; }
        public bool ContainsPlumbing { get; set; }
        public bool ContainsElectrical { get; set; }
        public bool ContainsVentilation { get; set; }
        public bool ContainsWindows { get; set; }
        public ElementFace Face { get; set; }
        public ElementDescription ElementDescription { get; set; }
        public string DrawingNumber { get; set; }

        public ElementMeasurements Measurements { get; set; }
        public CDTList<IComponent> Components { get; } = new CDTList<IComponent>();
        public CDTList<Assemblies.SubPanel> SubPanels { get; } = new CDTList<Assemblies.SubPanel>();
        public CDTList<IOperation> Operations { get; } = new CDTList<IOperation>();

        /// <summary>
        /// Opens the file and disposes the stream once parsing is done.
        /// </summary>
        public static CDTFile Parse(string fileName)
        {
            using (var stream = System.IO.File.OpenRead(fileName))
                return Parse(stream);
        }

        /// <summary>
        /// The text is encoded as UTF-8 in memory and parsed like a file, so nothing touches disk.
        /// </summary>
        public static CDTFile FromString(string contents)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(contents)))
                return Parse(stream);
        }

        public void Write(string fileName) => WriteTo().WriteToFile(fileName);

        public string WriteToString() => WriteTo().ToString();

        /// <summary>
        /// Lines come out in a fixed order: VERSION, comments, project, floor, the four flags,
        /// description, drawing number, face, measurements, then components and operations, and EOF
        /// last.
        /// </summary>
        CDTWriter WriteTo()
        {
            var writer = new CDTWriter();
            writer.WriteLine($"VERSION:{Version}");
            foreach (var comment in Comments)
                writer.WriteLine($"TXT:{comment}");
            writer.WriteLine($"PNO:{ProjectIdentifier}");
            writer.WriteLine($"FL:{FloorNumber}");
            // bool.ToString gives "True" or "False", so these lines read "PL:TRUE;" or
            // "PL:FALSE;".
            writer.WriteLine($"PL:{ContainsPlumbing.ToString().ToUpperInvariant()}");
            writer.WriteLine($"EL:{ContainsElectrical.ToString().ToUpperInvariant()}");
            writer.WriteLine($"HV:{ContainsVentilation.ToString().ToUpperInvariant()}");
            writer.WriteLine($"WIN:{ContainsWindows.ToString().ToUpperInvariant()}");
            // The enum name is written as is, for example "ELD:Interior;", which
            // ElementDescriptionExtensions.Parse reads back without regard to case.
            writer.WriteLine($"ELD:{ElementDescription.ToString()}");
            writer.WriteLine($"DNO:{DrawingNumber}");
            writer.WriteLine($"ELF:{Face.ToString().ToUpperInvariant()}");
            // This call uses the params overload, so the values are joined with colons and doubles
            // get at most two decimals; a length of 2400.456 gives "ELM:2400.46:...".
            writer.WriteLine($"ELM",
                Measurements.Length,
                Measurements.Width,
                Measurements.Thickness,
                Measurements.Type,
                Measurements.LengthText,
                Measurements.MeasurementsText,
                Measurements.QualityText);

            foreach (var item in Components)
                item.Write(writer);

            foreach (var item in Operations)
                item.Write(writer);

            writer.WriteLine("EOF;");

            return writer;
        }

        /// <summary>
        /// The caller keeps ownership of the stream, and nothing built on it is disposed here.
        /// </summary>
        public static CDTFile Parse(Stream stream)
        {
            var file = new CDTFile();

            var reader = new CDTFileReader(new StreamReader(stream));
            // Both tables map a function id to the type to create for it, and they drive the
            // default case below.
            var components = ReflectionTools.GetComponentClasses();
            var operations = ReflectionTools.GetOperations();

            string nextLine = null;
            // PeekLine queues the line, so each branch must consume it with ReadLine or hand the
            // reader to an object that does.
            while ((nextLine = reader.PeekLine()) != null)
            {
                if (string.IsNullOrWhiteSpace(nextLine))
                {
                    nextLine = reader.ReadLine();
                    continue;
                }

                // An exact "EOF;" line ends parsing and leaves any later lines unread.
                if (nextLine.Equals("EOF;"))
                    break;

                string funcId = nextLine.GetFunctionId();

                switch (funcId)
                {
                    case "TXT":
                        {
                            var comment = reader.ReadLine().GetValues<string>();
                            file.Comments.Add(comment);
                        }
                        break;
                    case "VERSION":
                        file.Version = reader.ReadLine().GetValues<string>();
                        break;

                    case "PNO":
                        file.ProjectIdentifier = reader.ReadLine().GetValues<string>();
                        break;

                    case "FL":
                        file.FloorNumber = reader.ReadLine().GetValues<int>();
                        break;

                    case "PL":
                        file.ContainsPlumbing = reader.ReadLine().GetValues<bool>();
                        break;

                    case "EL":
                        file.ContainsElectrical = reader.ReadLine().GetValues<bool>();
                        break;

                    case "HV":
                        file.ContainsVentilation = reader.ReadLine().GetValues<bool>();
                        break;

                    case "WIN":
                        file.ContainsWindows = reader.ReadLine().GetValues<bool>();
                        break;

                    case "ELD":
                        file.ElementDescription = ElementDescriptionExtensions.Parse(reader.ReadLine().GetValues<string>());
                        break;

                    case "DNO":
                        file.DrawingNumber = reader.ReadLine().GetValues<string>();
                        break;

                    case "ELF":
                        file.Face = ElementFaceExtensions.Parse(reader.ReadLine().GetValues<string>());
                        break;

                    case "ELM":
                        file.Measurements = new ElementMeasurements(reader.ReadLine());
                        break;

                    case "SPB":
                        {
                            var subPanel = new Assemblies.SubPanel();
                            // SubPanel.Parse gets the reader with the SPB line still queued.
                            subPanel.Parse(reader);
                            file.SubPanels.Add(subPanel);
                        }
                        break;

                    // A line whose id is EOF but which is not exactly "EOF;" also ends parsing
                    // here, returning the file built so far.
                    case "EOF":
                        return file;

                    // These lines are read and dropped, so their contents never reach the CDTFile.
                    case "FRAMING_STATION":
                    case "PANEL_CUT":
                    case "COPYRIGHT":
                    case "PANEL_STACKER":
                        reader.ReadLine();
                        continue;

                    default:
                    {
                        // Component ids are checked before operation ids, so an id found in both
                        // tables always becomes a component.
                        if (components.ContainsKey(funcId))
                        {
                            // Activator.CreateInstance needs the mapped type to have a public
                            // parameterless constructor.
                            var obj = (IComponent)Activator.CreateInstance(components[funcId]);
                            // The new object receives the reader with its own first line still
                            // queued.
                            obj.Parse(reader);
                            file.Components.Add(obj);
                        }
                        else if (operations.ContainsKey(funcId))
                        {
                            var obj = (IOperation)Activator.CreateInstance(operations[funcId]);
                            obj.Parse(reader);
                            file.Operations.Add(obj);
                        }
                        else
                        {
                            // An unknown id stops the whole parse instead of skipping the line.
                            throw new Exception($"Could not parse line: \n{nextLine}\nNo components or operations contain the key '{funcId}'");
                        }
                        }
                        break;
                }
            }

            // Reached when the stream ends without an EOF line, and the file is returned with
            // whatever was read.
            return file;
        }
    }
}
