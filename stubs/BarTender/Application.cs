// Stand-in for the automation server's application and window objects (global::BarTender), with
// only what the print SDK wrappers read and set. A window keeps the values it is given; the
// application hands out the window it was started with.

namespace BarTender
{
	/// <summary>
	/// The automation server's window states, passed through as numbers.
	/// </summary>
	public enum BtWindowState
	{
	}

	/// <summary>
	/// Which of the automation server's windows are shown, passed through as numbers.
	/// </summary>
	public enum BtVisibleWindows
	{
	}

	/// <summary>
	/// The automation server's application object.
	/// </summary>
	public class Application
	{
		public Application(Window window)
		{
			Window = window;
		}

		public Window Window { get; }

		public bool Visible { get; set; }

		public bool TopMost { get; set; }

		public uint ParentWindow { get; set; }

		public BtVisibleWindows VisibleWindows { get; set; }
	}

	/// <summary>
	/// The automation server's main window.
	/// </summary>
	public class Window
	{
		public Window(int handle)
		{
			Handle = handle;
		}

		public int Height { get; set; }

		public int Width { get; set; }

		public int Top { get; set; }

		public int Left { get; set; }

		public BtWindowState WindowState { get; set; }

		public int Handle { get; }
	}
}
