using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace ProductionDashboard.API.HMIRefitInternalGenerated
{
	/// <summary>
	/// Linkers recognise this attribute by its name and read AllMembers and Conditional, so keep
	/// these names unchanged.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
	internal sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}
}
