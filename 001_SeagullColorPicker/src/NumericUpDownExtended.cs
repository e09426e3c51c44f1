using System;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// Provides controls over the standard behavior of the NumericUpDown control.
    /// </summary>
    internal class NumericUpDownExtended : NumericUpDown
    {        
        /// <summary>
        /// When the up or down button is clicked, update though using increment
        /// the value may not be a whole number due to manual entry. If it's not a whole number
        /// round it off in the direction it's related to when increase/decrease is called.
        /// </summary>

        /// <overrides />
        public override void UpButton()
        {
            // A manually typed fraction such as 3.4 with Increment 1 would step to 4.4. Instead it
            // is rounded up to 4 first, and the next click goes on in whole steps. At or past
            // Maximum the base method clamps as usual.
            var newValue = Value + Increment;
            if (newValue >= Maximum || newValue % 1 == 0)
            {
                base.UpButton();
            }
            else
            {
                Value = Math.Ceiling(Value);
            }
        }

        /// <overrides />
        public override void DownButton()
        {
            // Mirror of UpButton: 3.4 goes down to 3 rather than 2.4, and at or below Minimum the
            // base method clamps.
            var newValue = Value - Increment;
            if (newValue <= Minimum || newValue % 1 == 0)
            {
                base.DownButton();
            }
            else
            {
                Value = Math.Floor(Value);
            }
        }
    }
}
