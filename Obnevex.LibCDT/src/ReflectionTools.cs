/*
 * Builds lookup tables from CDT function ids to classes. It scans every type in this assembly for
 * ComponentAttribute or OperationAttribute and adds one entry per attribute, so BoardLayer alone
 * contributes fourteen ids.
 */
using System.Reflection;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.Operations;

namespace Obnevex.LibCDT;

internal class ReflectionTools
{
    /// <summary>
    /// The generic GetCustomAttributes asks for inherited attributes. Because ComponentAttribute
    /// sets Inherited to false, StudAngular does not also claim Stud's "ST".
    /// </summary>
    internal static Dictionary<string, Type> GetComponentClasses()
    {
        Dictionary<string, Type> result = new();

        Type[] types = Assembly.GetExecutingAssembly().GetTypes();

        foreach (Type type in types)
        {
            IEnumerable<ComponentAttribute>? attributes = type.GetCustomAttributes<ComponentAttribute>();

            if (attributes is not null)
            {
                foreach (ComponentAttribute attribute in attributes)
                {
                    // Dictionary.Add throws ArgumentException if two classes register the same id.
                    result.Add(attribute.FunctionID, type);
                }
            }
        }

        return result;
    }
    internal static Dictionary<string, Type> GetOperations()
    {
        Dictionary<string, Type> result = new();

        Type[] types = Assembly.GetExecutingAssembly().GetTypes();

        foreach (Type type in types)
        {
            IEnumerable<OperationAttribute>? attributes = type.GetCustomAttributes<OperationAttribute>();

            if (attributes is not null)
            {
                foreach (OperationAttribute attribute in attributes)
                {
                    result.Add(attribute.FunctionID, type);
                }
            }
        }

        return result;
    }
}
