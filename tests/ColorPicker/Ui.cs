using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Seagull.Tests.ColorPicker
{
    /// <summary>
    /// Windows Forms tests share one thread at a time (mono's driver is not meant for parallel forms).
    /// </summary>
    [CollectionDefinition("Windows Forms", DisableParallelization = true)]
    public class WindowsFormsCollection
    {
    }

    /// <summary>
    /// Reaches a control's private parts the way its own events would.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Flags).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, Flags).Invoke(owner, args);
        }

        /// <summary>
        /// Shows the control on a form, so handles and layout exist as in a host.
        /// </summary>
        public static Form Host(Control control, int width, int height)
        {
            var form = new Form { Width = width, Height = height };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
