namespace Obnevex.LibCDT.Components;

/// <summary>
/// A class may carry several ids, and each one maps to that class when reading.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
public class ComponentAttribute : Attribute
{
    /// <summary>
    /// Gets or sets the function id for this component.
    /// </summary>
    public string FunctionID { get; set; }

    public ComponentAttribute(string functionId)
    {
        FunctionID = functionId;
    }
}
