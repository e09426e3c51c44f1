/*
 * Link label that sets the installer's normal and active link colors in its constructor, so every
 * instance shares them.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Seagull.InstallWizard
{
    public class InstallLinkLabel : LinkLabel
    {
        #region Constructor
        public InstallLinkLabel()
        {
            this.LinkColor = Color.FromArgb(0, 145, 186);
            this.ActiveLinkColor = Color.FromArgb(249, 161, 27);
        }
        #endregion
    }
}
