/*
 * Checks the CDT validations in three ways: the ValidationHelper catalogue of validation types and
 * their attribute texts, each validation's pass or failure verdict on small record sets, and what
 * Resolve changes in a parsed file. Parse wraps the given records in CdtText.Header and a closing
 * EOF;, so each test writes only the records it needs. Validate<T> runs a fresh instance of the
 * validation on that file.
 */
using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.Operations;
using Obnevex.LibCDT.Validation;
using Obnevex.LibCDT.Validation.Validations;

namespace Tests;

public class ValidationTests
{
    private const string StudAtX0 = "ST:45:1110:145:0:45:0:S:1110:45x145:C24;\n";
    /// <summary>
    /// An outer board layer closed by BE. Its BOO prefix is the one the resolve test expects once a
    /// layer's face is Outer.
    /// </summary>
    private const string Board = "BOO1:2400:1200:12:0:0:-12:OSB;\nBE;\n";

    private static CDTFile Parse(string records) => CDTFile.FromString(CdtText.Header + records + "EOF;");

    private static Task<ValidationResult> Validate<T>(string records) where T : IValidation, new() => new T().Validate(Parse(records));

    [Fact]
    public void ListsTheFourValidationsWithTheirTexts()
    {
        List<ValidationInfo> infos = ValidationHelper.GetValidationTypes();

        // Sorting by type name makes the check independent of the order in which
        // GetValidationTypes returns the four types.
        Assert.Equal(
            new[] { typeof(InsideShouldBeOutsideValidation), typeof(NoComponentAtX0Validation), typeof(RoutingLineWithNoTabsValidation), typeof(SingleNailNailVectorValidation) },
            infos.Select(x => x.Type).OrderBy(x => x.Name));
        ValidationInfo info = ValidationHelper.GetValidationInfo(typeof(SingleNailNailVectorValidation));
        Assert.Equal(("Checks for single-nail nail vectors.", "Remove the single nail.", true), (info.Description, info.RecommendedAction, info.IsResolvable));
        Assert.False(ValidationHelper.GetValidationInfo(typeof(NoComponentAtX0Validation)).IsResolvable);
        // Both accessors return the same object, so these two calls share one instance rather than
        // building a new one each time.
        Assert.Same(info.GetInstance(), info.GetInstanceAsResolvable());
    }

    [Fact]
    public void TypesWithoutTheAttributeAreRefused()
    {
        // Assert.Throws matches the exact type, so a type the helper cannot describe must raise a
        // plain Exception, not a subclass. Asking a non-resolvable validation for its resolvable
        // form fails with a cast error.
        Assert.Throws<Exception>(() => ValidationHelper.GetValidationInfo(typeof(ValidationHelper)));
        Assert.Throws<InvalidCastException>(() => ValidationHelper.GetValidationInfo(typeof(NoComponentAtX0Validation)).GetInstanceAsResolvable());
    }

    [Theory]
    [InlineData(Board, ValidationResult.Pass)]
    [InlineData(Board + "BOI2:2400:1200:12:0:0:145:OSB;\nBE;\n", ValidationResult.Failure)]
    public async Task InsideLayersFail(string records, ValidationResult expected)
    {
        Assert.Equal(expected, await Validate<InsideShouldBeOutsideValidation>(records));
    }

    /// <summary>
    /// The stud offset to 0.5 fails, so the check wants the component at exactly 0. An empty record
    /// set fails too.
    /// </summary>
    [Theory]
    [InlineData(StudAtX0, ValidationResult.Pass)]
    [InlineData("ST:45:1110:145:0.5:45:0:S:1110:45x145:C24;\nBS:2400:45:145:0:0:0:B:2400:45x145:C24;\n", ValidationResult.Failure)]
    [InlineData("", ValidationResult.Failure)]
    public async Task AStudMustStandAtX0(string records, ValidationResult expected)
    {
        Assert.Equal(expected, await Validate<NoComponentAtX0Validation>(records));
    }

    /// <summary>
    /// The failing rows start at a negative coordinate and run past the board's far edge. The
    /// passing rows start inside the board.
    /// </summary>
    [Theory]
    [InlineData("ROB:100:100:0:3;\nRL:500:100:0:0;\nRL:500:300:0:0;\nROE;\n", ValidationResult.Pass)]
    [InlineData("ROB:-100:600:0:3;\nRL:2500:600:0:0;\nROE;\n", ValidationResult.Failure)]
    [InlineData("ROB:1200:-100:0:3;\nRL:1200:1300:0:0;\nROE;\n", ValidationResult.Failure)]
    [InlineData("ROB:100:100:0:3;\nRL:100:1300:0:0;\nRL:3000:1300:0:0;\nROE;\n", ValidationResult.Pass)]
    public async Task RoutingThroughAWholeBoardFails(string routing, ValidationResult expected)
    {
        Assert.Equal(expected, await Validate<RoutingLineWithNoTabsValidation>(Board + routing));
    }

    /// <summary>
    /// The second nail line has the same start and end point, so it stands for a single nail, and
    /// its presence makes the file fail.
    /// </summary>
    [Theory]
    [InlineData("NL:0:22:145:2400:22:145:150:2;\n", ValidationResult.Pass)]
    [InlineData("NL:0:22:145:2400:22:145:150:2;\nNL:600:600:145:600:600:145:150:2;\n", ValidationResult.Failure)]
    public async Task SingleNailLinesFail(string records, ValidationResult expected)
    {
        Assert.Equal(expected, await Validate<SingleNailNailVectorValidation>(records));
    }

    [Fact]
    public async Task ResolvingTurnsInsideLayersIntoOutsideOnes()
    {
        CDTFile file = Parse("BOI1:2400:1200:12:0:0:145:OSB;\nBE;\nBOI2:2400:1200:12:0:0:157:OSB;\nBE;\n");
        var validation = new InsideShouldBeOutsideValidation();

        // Both layers start inner with no outer layer present, so Resolve turns them all to Outer.
        // Validation then passes, and the written text uses the BOO prefix.
        Assert.Equal(ResolutionResult.Success, await validation.Resolve(file));
        Assert.All(file.Components.OfType<BoardLayer>(), x => Assert.Equal(BoardLayerFace.Outer, x.Face));
        Assert.Equal(ValidationResult.Pass, await validation.Validate(file));
        Assert.StartsWith("BOO1:", file.WriteToString().Split('\n').First(x => x.StartsWith("BO")));
    }

    [Fact]
    public async Task InsideLayersBesideOutsideOnesAreNotResolved()
    {
        CDTFile file = Parse(Board + "BOI2:2400:1200:12:0:0:145:OSB;\nBE;\n");

        // With an outer layer already present, Resolve reports Failure and leaves the inner layer
        // unchanged.
        Assert.Equal(ResolutionResult.Failure, await new InsideShouldBeOutsideValidation().Resolve(file));
        Assert.Contains(file.Components.OfType<BoardLayer>(), x => x.Face == BoardLayerFace.Inner);
    }

    [Fact]
    public async Task ResolvingRemovesTheSingleNailLinesTheLastValidationFound()
    {
        CDTFile file = Parse("NL:0:22:145:2400:22:145:150:2;\nNL:600:600:145:600:600:145:150:2;\n");
        var validation = (IResolvableValidation)ValidationHelper.GetValidationInfo(typeof(SingleNailNailVectorValidation)).GetInstance();

        // Resolve acts on what the last Validate found. Before any Validate it still returns
        // Success but removes nothing, so both operations remain. Only after Validate does Resolve
        // drop the single-nail line, leaving only the line that ends at X 2400.
        Assert.Equal(ResolutionResult.Success, await validation.Resolve(file));
        Assert.Equal(2, file.Operations.Count());

        await validation.Validate(file);
        Assert.Equal(ResolutionResult.Success, await validation.Resolve(file));
        Assert.Equal(2400, file.Operations.OfType<NailLine>().Single().End.X);
        Assert.Equal(ValidationResult.Pass, await validation.Validate(file));
    }
}
