/*
 * Marks code as supported on a named OS platform, while Conditional("NEVER") leaves uses out of
 * the build unless the NEVER symbol is defined.
 */
namespace System.Runtime.Versioning
{
	/// <summary>
	/// One target may carry several of these, and derived types do not inherit them.
	/// </summary>
	[System.AttributeUsage (
		System.AttributeTargets.Assembly |
		System.AttributeTargets.Class |
		System.AttributeTargets.Constructor |
		System.AttributeTargets.Event |
		System.AttributeTargets.Method |
		System.AttributeTargets.Module |
		System.AttributeTargets.Property |
		System.AttributeTargets.Struct,
		AllowMultiple=true, Inherited=false)]
	[System.Diagnostics.Conditional ("NEVER")]
	internal sealed class SupportedOSPlatformAttribute : Attribute
	{
		public SupportedOSPlatformAttribute (string platformName)
		{
		}
	}
}
