using System.Windows.Forms;
using Seagull.Framework.Logging;

/// <summary>
/// The dock position of a document object palette.
/// </summary>
/// <since>11.1.1</since>
public enum BtToolbarPosition
{	
	/// <enum id="Top">The next dock bar will be on top of the document object palette.</enum>
    /// <since>11.1.1</since>
    Top = 0,

	/// <enum id="Bottom">The next dock bar will be at the bottom of the document object palette.</enum>
    /// <since>11.1.1</since>
    Bottom = 1,

}
