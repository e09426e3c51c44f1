using Seagull.ColorUtility;
using System;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// EventArgs implementation to return selected color in the color picker.
    /// </summary>
    public class ManagedColorChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="selectedColor">The color to be raised with the EventArgs.
        /// </param>
        public ManagedColorChangedEventArgs(
            ManagedColorData selectedColor,
            ColorPickerUtility.ColorSelectionMode selectionMode
        )
        {
            SelectedColor = selectedColor;
            SelectionMode = selectionMode;
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="selectedColor">Color being raised with the EventArgs.
        /// </param>
        public ManagedColorChangedEventArgs(
            ManagedColorData selectedColor
        )
        {
            // SelectionMode keeps the default value of its enum when this overload is used.
            SelectedColor = selectedColor;
        }

        /// <summary>
        /// Read-only accessor for SelectedManagedColor.
        /// </summary>
        public ManagedColorData SelectedColor
        {
            // Assigned only in the constructors, so the selected colour is fixed for the life of
            // the event.
            get;
        }

        /// <summary>
        /// Read-only accessor for SelectionMode.
        /// </summary>
        public ColorPickerUtility.ColorSelectionMode SelectionMode
        {
            get;
        }
    }

    /// <summary>
    /// EventArgs for advanced mode change.
    /// </summary>
    public class AdvancedModeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="isAdvancedMode">Indicated whether the event represents
        /// advanced mode on/off.
        /// </param>
        public AdvancedModeChangedEventArgs(bool isAdvancedMode)
        {
            // The flag is fixed at construction; subscribers read it but cannot change it.
            IsAdvanced = isAdvancedMode;
        }

        /// <summary>
        /// Read-only accessor for IsAdvanced.
        /// </summary>
        public bool IsAdvanced
        {
            get;
        }
    }
}
