using System.Linq;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// A TextBox that forces users to enter hex characters only
    /// </summary>
    internal class HexTextBox : TextBox
    {
        /// <override />
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace and Ctrl+V are let through, so pasted text is
            // not filtered by this check.
            if (!char.IsControl(e.KeyChar) && !ColorPickerUtility.HexChars.Contains(e.KeyChar))
            {
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }
    }
}
