// Stand-in for the licence service's client types (Seagull.License), with only what the parts name.
// It grants nothing: whether an unlicensed feature may be used is the host's callback's answer.

namespace Seagull.License
{
	/// <summary>
	/// A feature's number as the licence service knows it.
	/// </summary>
	public enum FeatureId : uint
	{
	}

	/// <summary>
	/// The licensed features the parts ask about.
	/// </summary>
	public enum Feature : uint
	{
		FullPreview1 = 1
	}

	/// <summary>
	/// Asks the host whether an unlicensed feature may be used; the host warns the user and answers.
	/// </summary>
	public delegate bool DelegateShowUnlicensedFeatureWarning(FeatureId feature, uint buttons, uint flags);

	/// <summary>
	/// A control whose features are gated by the licence.
	/// </summary>
	public interface IFeatureChecking
	{
		bool CanHide { get; set; }

		DelegateShowUnlicensedFeatureWarning ShowUnlicensedFeatureWarningCallback { get; set; }

		uint UnlicensedFeatureWarningButtons { get; set; }
	}
}
