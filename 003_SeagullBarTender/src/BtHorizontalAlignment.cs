using System.Windows.Forms;
using Seagull.Framework.Logging;

/// <summary>
/// The horizontal alignment for BarLink.
/// </summary>
/// <since>9.1.2, 10.0</since>
public enum BtHorizontalAlignment
{	
	/// <enum id="Left">Left justification.</enum>
    /// <since>9.1.2, 10.0</since>
    Left = 0,

	/// <enum id="Center">Centers the object.</enum>
    /// <since>9.1.2, 10.0</since>
    Center = 1,

	/// <enum id="Right">Right justification.</enum>
    /// <since>9.1.2, 10.0</since>
    Right = 2,

}
