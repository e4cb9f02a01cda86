/*
 * Loads a JSON description of a project: stacks that each list named CDT files, plus an ignore
 * list. Parsing a file name opens the file and hands the stream to the stream overload.
 */
using System.Text.Json;

namespace Obnevex.LibCDT.Projects;

public class ProjectProcessInfo
{
    public CdtProject Project { get; set; }
    public IgnoreList IgnoreList { get; set; }

    public static async Task<ProjectProcessInfo> Parse(string fileName)
    {
        // Open the file as a stream and parse by passing to method below.
        using FileStream fileContents = File.OpenRead(fileName);

        return await Parse(fileContents);
    }

    public static async Task<ProjectProcessInfo> Parse(Stream stream)
    {
        // Default System.Text.Json options match property names case-sensitively, so JSON keys
        // must match these names exactly.
        ProjectProcessInfo? result =
            await JsonSerializer.DeserializeAsync<ProjectProcessInfo>(stream, default(JsonSerializerOptions), CancellationToken.None).ConfigureAwait(false);

        return result;
    }
}

public class CdtFile
{
    public string Name { get; set; }
}

public class IgnoreList
{
    /// <summary>
    /// Typed as object, so each entry deserializes as a JsonElement.
    /// </summary>
    public List<object> Files { get; set; }
}

public class CdtProject
{
    public List<CdtStack> Stacks { get; set; }
}

public class CdtStack
{
    public string Name { get; set; }

    public List<CdtFile> Files { get; set; }
}
