/*
 * Marks an operation class with the CDT function id that ReflectionTools maps to it.
 */
namespace Obnevex.LibCDT.Operations;

/// <summary>
/// AllowMultiple is left at its default of false, so each operation class carries at most one id.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class OperationAttribute : Attribute
{
#pragma warning disable CS1591
    public string FunctionID { get; set; }

    public OperationAttribute(string functionId)
    {
        FunctionID = functionId;
    }
}
