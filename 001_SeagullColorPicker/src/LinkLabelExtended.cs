/*
 * Raises LinkClicked for the first link when the label's mnemonic is pressed, so alt+mnemonic acts
 * like a click.
 */
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// Raises links on alt+mnemonic
    /// </summary>
    internal class LinkLabelExtended : LinkLabel
    {
        /// <overrides/>
        protected override bool ProcessMnemonic(char charCode)
        {
            if (base.ProcessMnemonic(charCode))
            {
                if (Links.Count == 0)
                {
                    // With no links there is nothing to raise, so the mnemonic is reported as
                    // unhandled.
                    return false;
                }

                OnLinkClicked(new LinkLabelLinkClickedEventArgs(Links[0]));
                return true;
            }
            return false;
        }
    }
}
