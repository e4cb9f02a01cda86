// Parses a CDT file, runs every validation, resolves what can be resolved and writes the file out.
// Usage: CdtCheck <input.cdt> <output.cdt>
using Obnevex.LibCDT;
using Obnevex.LibCDT.Validation;

CDTFile file = CDTFile.Parse(args[0]);
Console.WriteLine($"Project {file.ProjectIdentifier}, drawing {file.DrawingNumber}, version {file.Version}");
Console.WriteLine($"{file.ElementDescription}, face {file.Face}, floor {file.FloorNumber}, comments: {string.Join(" / ", file.Comments)}");
Console.WriteLine($"Components: {string.Join(", ", file.Components.Select(x => x.GetType().Name))}");
Console.WriteLine($"Operations: {string.Join(", ", file.Operations.Select(x => x.GetType().Name))}");
Console.WriteLine($"Sub-panels: {string.Join(", ", file.SubPanels.Select(x => x.Designation))}");

foreach (ValidationInfo info in ValidationHelper.GetValidationTypes())
{
    // Each check runs on the same file object, after every earlier resolution has finished.
    ValidationResult result = await info.GetInstance().Validate(file);
    Console.WriteLine($"{info.Type.Name}: {result} ({info.Description})");
    // Only failed checks that can be resolved are resolved; the outcome is printed but not
    // validated again.
    if (result == ValidationResult.Failure && info.IsResolvable)
    {
        ResolutionResult resolution = await info.GetInstanceAsResolvable().Resolve(file);
        Console.WriteLine($"  {info.RecommendedAction} -> {resolution}");
    }
}

// The file is written even when a check failed and could not be resolved.
file.Write(args[1]);
Console.WriteLine($"Written to {args[1]}");
