using System.Globalization;
using System.Text;
using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.Operations;
using Obnevex.LibCDT.Projects;

namespace Tests;

public class CdtFileTests
{
    [Fact]
    public void ParsesEveryRecordOfAFile()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, CdtText.Full);
        CDTFile file = CDTFile.Parse(path);

        Assert.Equal(("2.1", "P7", "W-07", 2), (file.Version, file.ProjectIdentifier, file.DrawingNumber, file.FloorNumber));
        Assert.Equal(new[] { "Panel A", "Second note" }, file.Comments);
        // PL:TRUE, EL:false, HV:FALSE and WIN:True in the text show that these flags are read
        // without regard to case.
        Assert.Equal((true, false, false, true), (file.ContainsPlumbing, file.ContainsElectrical, file.ContainsVentilation, file.ContainsWindows));
        Assert.Equal((ElementDescription.Exterior, ElementFace.Outside), (file.ElementDescription, file.Face));
        // Measurements is nullable; .Value throws InvalidOperationException if no ELM record was
        // read.
        Assert.Equal((2400.5, 3, "C24"), (file.Measurements!.Value.Length, file.Measurements.Value.Type, file.Measurements.Value.QualityText));

        // Records inside the STA, MSB and SUB blocks belong to their block, and SPB goes to
        // SubPanels, so none of them appears here as a component of its own.
        Assert.Equal(new[] { typeof(TopSill), typeof(BottomSill), typeof(Stud), typeof(StudLongitudal), typeof(StudAngular),
            typeof(MultipleStudSubcomponent), typeof(Subassembly), typeof(BoardLayer), typeof(BoardLayer) },
            file.Components.Select(x => x.GetType()));
        Assert.Equal(new[] { typeof(AbsoluteCut), typeof(DrillingLine), typeof(Fastener), typeof(NailLine), typeof(Routing), typeof(Stack) },
            file.Operations.Select(x => x.GetType()));

        var angular = file.Components.OfType<StudAngular>().Single();
        Assert.Equal((90d, 10d, 5d, "A"), (angular.VerticalAngle, angular.HorizontalAngle, angular.RotationAngle, angular.Type));
        Assert.Equal(new Position(645, 45, 0), angular.Cuts.Single().Position2);
        Assert.Equal((3d, "N"), (angular.Notches.Single().RotationAngle, angular.Notches.Single().Type));
        Assert.Equal(2, file.Components.OfType<MultipleStudSubcomponent>().Single().Components.Count());
        Assert.Equal("Window", file.Components.OfType<Subassembly>().Single().Designation);

        var layers = file.Components.OfType<BoardLayer>().ToList();
        // The digit after BOI or BOO is the layer number; BOI gives the External face and BOO the
        // Internal one.
        Assert.Equal((BoardLayerFace.External, 3, "OSB"), (layers[0].Face, layers[0].Layer, layers[0].Designation));
        Assert.Equal((BoardLayerFace.Internal, 6), (layers[1].Face, layers[1].Layer));
        Assert.Equal(1200, layers[0].Dimensions.Width.Millimeters);

        var subPanel = file.SubPanels.Single();
        Assert.Equal(("Left half", new Position(10, 20, 0), 600d), (subPanel.Designation, subPanel.Position, subPanel.Dimensions.Width.Millimeters));

        var routing = file.Operations.OfType<Routing>().Single();
        Assert.Equal((new Position(100, 100, 157), 3, 2, 6d), (routing.Start, routing.Tool, routing.Lines.Count, routing.Lines[1].Height));
        Assert.Equal("Corner", file.Operations.OfType<Fastener>().Single().Comment);
        Assert.Equal(150, file.Operations.OfType<NailLine>().Single().NailSpacing.Millimeters);
        Assert.Equal((2400d, 7), (file.Operations.OfType<Stack>().Single().Length.Millimeters, file.Operations.OfType<Stack>().Single().Code));
    }

    [Fact]
    public void ParsesTheSameFromStreamAndString()
    {
        CDTFile fromStream = CDTFile.Parse(new MemoryStream(Encoding.UTF8.GetBytes(CdtText.Full)));
        CDTFile fromString = CDTFile.FromString(CdtText.Full);

        // The written text is compared because the two parses give separate objects.
        Assert.Equal(fromStream.WriteToString(), fromString.WriteToString());
    }

    [Fact]
    public void RecordsAfterAnAngularStudKeepTheirOwnIds()
    {
        // After STE closes the angular stud, ST and BS are read as components again and NL as an
        // operation.
        CDTFile file = CDTFile.FromString(CdtText.Header + """
            STA:45:1110:145:600:45:0:90:0:0:S:1110:45x145:C24;
            CUT:600:645:645:45:45:1155:0:0:0;
            STE;
            ST:45:1110:145:0:45:0:S:1110:45x145:C24;
            BS:2400:45:145:0:0:0:B:2400:45x145:C24;
            NL:0:22:145:2400:22:145:150:2;
            EOF;
            """);

        Assert.Equal(new[] { typeof(StudAngular), typeof(Stud), typeof(BottomSill) }, file.Components.Select(x => x.GetType()));
        Assert.IsType<NailLine>(file.Operations.Single());
    }

    [Fact]
    public void ABlockThatRunsToTheEndOfInputThrows()
    {
        // SUB without its closing SUE reads past the last line.
        Assert.Throws<EndOfStreamException>(() => CDTFile.FromString(CdtText.Header + "SUB:945:1110:145:1500:45:0:Window;\n"));
    }

    [Fact]
    public void APlainBoardIdIsLayerZeroAndWritesBack()
    {
        // BOI with no digit gives layer 0 and is written back without one.
        CDTFile file = CDTFile.FromString(CdtText.Header + "BOI:2400:1200:12:0:0:145:OSB;\nBE;\nEOF;");

        Assert.Equal(0, file.Components.OfType<BoardLayer>().Single().Layer);
        Assert.Contains("\nBOI:2400:1200:12:0:0:145:OSB;\nBE;\n", file.WriteToString());
    }

    [Theory]
    [InlineData("VERSION:1;\nPNO:P1;\nEOF;", "Could not find drawing number.")]
    [InlineData("VERSION:1;\nDNO:D1;\nEOF;", "Could not find project identifier.")]
    [InlineData("PNO:P1;\nDNO:D1;\nEOF;", "Could not find file version.")]
    [InlineData("PNO:P1;\nEOF;", "Could not find drawing number.")]
    [InlineData("VERSION:1;\nEOF:x;\nPNO:P1;\n", "Could not find drawing number.")]
    [InlineData(CdtText.Header + "XYZ:1;\nEOF;", "Could not parse line: \nXYZ:1;\nNo components or operations contain the key 'XYZ'")]
    [InlineData(CdtText.Header + "BOI1:2400:1200:12:0:0:145:OSB;\nST:45:1110:145:0:45:0:S:1110:45x145:C24;\nEOF;",
        "No commands are valid inside of board layers at this time.")]
    [InlineData(CdtText.Header + "STA:45:1110:145:600:45:0:90:0:0:S:1110:45x145:C24;\nST:45:1110:145:0:45:0:S:1110:45x145:C24;\nEOF;",
        "Invalid command inside of angular stud.")]
    [InlineData(CdtText.Header + "ROB:100:100:157:3;\nST:45:1110:145:0:45:0:S:1110:45x145:C24;\nROE;\nEOF;", "Invalid operation inside of routing.")]
    public void RejectsAnIncompleteOrUnknownFile(string contents, string message)
    {
        // Assert.Throws matches the exact type, so these errors must be plain Exception and not a
        // subclass.
        Assert.Equal(message, Assert.Throws<Exception>(() => CDTFile.FromString(contents)).Message);
    }

    [Theory]
    [InlineData("ELD:WALL;")]
    [InlineData("ELF:LEFT;")]
    public void RejectsAnUnknownDescriptionOrFace(string line)
    {
        // Values outside the known names throw InvalidDataException, as the description parser
        // does.
        Assert.Throws<InvalidDataException>(() => CDTFile.FromString(CdtText.Header + line + "\nEOF;"));
    }

    [Fact]
    public void WritesAFileThatReadsBack()
    {
        CDTFile file = CDTFile.FromString(CdtText.Full);
        string path = Path.GetTempFileName();
        CultureInfo culture = CultureInfo.CurrentCulture;
        // Under de-DE, 2400.5 would format as 2400,5, so the ELM check below shows the writer
        // ignores the current culture. The finally block restores it for other tests.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { file.Write(path); } finally { CultureInfo.CurrentCulture = culture; }

        string written = File.ReadAllText(path);
        // Records are written in a fixed order rather than the input's: FL precedes ELD in the
        // input but follows DNO here.
        Assert.StartsWith("VERSION:2.1;\nTXT:Panel A;\nTXT:Second note;\nPNO:P7;\nELD:EXTERIOR;\nDNO:W-07;\nFL:2;\nPL:TRUE;", written);
        Assert.Contains("ELM:2400.5:1200:145:3:2400:2400x1200:C24;\nTS:", written);
        Assert.EndsWith("ROE;\nSTK:0:2400:1:7;\nEOF;", written);
        Assert.DoesNotContain("SPB", written);
        CDTFile readBack = CDTFile.Parse(path);
        Assert.Equal(file.Components.Select(x => x.GetType()), readBack.Components.Select(x => x.GetType()));
        var angular = readBack.Components.OfType<StudAngular>().Single();
        Assert.Equal((new Position(645, 45, 0), "N"), (angular.Cuts.Single().Position2, angular.Notches.Single().Type));
        Assert.Equal(file.Operations.Count(), readBack.Operations.Count());
        Assert.Equal(written, readBack.WriteToString());
    }

    [Fact]
    public void WriterRefusesAFileBeforeEofAndAnyLineAfterIt()
    {
        var writer = new CDTWriter();
        writer.WriteLine("DNO", "D1");
        // The writer refuses to save until WriteEnd has added EOF.
        Assert.Throws<InvalidOperationException>(() => writer.WriteToFile(Path.GetTempFileName()));

        writer.WriteEnd();
        Assert.Throws<InvalidOperationException>(() => writer.WriteLine("PNO", "P1"));
        // Records are joined by \n, with no newline after EOF.
        Assert.Equal("DNO:D1;\nEOF;", writer.ToString());
    }

    [Fact]
    public void WritingNeedsTheRequiredFields()
    {
        var file = new CDTFile { ProjectIdentifier = "P1", Version = "1" };

        // DrawingNumber is left unset, and writing needs it just as parsing does.
        Assert.Throws<ArgumentNullException>(() => file.WriteToString());
    }

    [Fact]
    public void EditsTheComponentsAndOperationsOfAParsedFile()
    {
        CDTFile file = CDTFile.FromString(CdtText.Full);
        IComponent stud = file.Components.OfType<Stud>().First();
        var replacement = new BottomSill { Type = "B", Length = "600", Measurement = "45x145", Quality = "C16" };

        // Replace gives the index of the replaced item, 2 for the first Stud here, and -1 once
        // that item is no longer present.
        Assert.Equal(2, file.Components.Replace(stud, replacement));
        Assert.Equal(-1, file.Components.Replace(stud, replacement));
        file.Components.Remove(file.Components.OfType<TopSill>().Single());
        file.Operations.Remove(file.Operations.OfType<Routing>().Single());
        file.Operations.Add(new AbsoluteCut { X = 10, Y = 20, Inclination = 45 });

        string written = file.WriteToString();
        // Fields not set on the replacement are written as 0.
        Assert.Contains("C24;\nBS:0:0:0:0:0:0:B:600:45x145:C16;\nSTL:2310", written);
        Assert.DoesNotContain("TS:", written);
        Assert.DoesNotContain("ROB:", written);
        // Added operations go at the end, right before EOF.
        Assert.Contains("CPA:10:20:45;\nEOF;", written);
    }

    [Fact]
    public void LoadsABundleList()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "1W-01.cdt\n2W-02.cdt\n");

        // Each line loses its first character, so 1W-01.cdt gives W-01.cdt. An empty line throws
        // ArgumentOutOfRangeException.
        Assert.Equal(new[] { "W-01.cdt", "W-02.cdt" }, CDTBundle.Load(path).CdtFiles);
        Assert.Throws<ArgumentOutOfRangeException>(() => CDTBundle.Load(new MemoryStream(Encoding.UTF8.GetBytes("1W-01.cdt\n\n"))));
    }

    [Fact]
    public async Task ReadsAStackingProject()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, """{"Project":{"Stacks":[{"Name":"S1","Files":[{"Name":"W-01.cdt"},{"Name":"W-02.cdt"}]}]},"IgnoreList":{"Files":["W-03.cdt"]}}""");

        ProjectProcessInfo info = await ProjectProcessInfo.Parse(path);

        Assert.Equal("S1", info.Project.Stacks.Single().Name);
        Assert.Equal(new[] { "W-01.cdt", "W-02.cdt" }, info.Project.Stacks.Single().Files.Select(x => x.Name));
        Assert.Single(info.IgnoreList.Files);
    }
}
