using System.Windows.Forms;
using Seagull.Framework.Logging;

/// <summary>
/// The icon display size in the document object palette ribbon.
/// </summary>
/// <since>11.1.1</since>
public enum BtToolbarIconSize
{	
	/// <enum id="Small">Small icon size.</enum>
    /// <since>11.1.1</since>
    Small = 0,

	/// <enum id="Large">Large icon size.</enum>
    /// <since>11.1.1</since>
    Large = 1,

}
