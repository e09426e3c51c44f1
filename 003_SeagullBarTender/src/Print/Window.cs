using System;

namespace Seagull.BarTender.Print
{
    /// <summary>
    /// Represents a BarTender Application Window
    /// </summary>
    public class Window
    {
        /// <summary>
        /// Managed BarTender Window object
        /// </summary>
        private global::BarTender.Window m_window;

        /// <summary>
        /// Managed BarTender Application object
        /// </summary>
        private global::BarTender.Application m_btApp;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="btApp">The BarTender Application object to attach to. It cannot be null.</param>
        internal Window(global::BarTender.Application btApp)
        {
            // The window object is taken once at construction, so size and position calls go to
            // this captured window rather than re-reading it from the application.
            m_window = btApp.Window;
            m_btApp = btApp;
        }

        /// <summary>
        /// Height of the BarTender application window.
        /// </summary>
        public int Height
        {
            get
            {
                return m_window.Height;
            }
            set
            {
                m_window.Height = value;
            }
        }

        /// <summary>
        /// Width of the BarTender application window.
        /// </summary>
        public int Width
        {
            get
            {
                return m_window.Width;
            }
            set
            {
                m_window.Width = value;
            }
        }

        /// <summary>
        /// Top location of the BarTender application window.
        /// </summary>
        public int Top
        {
            get
            {
                return m_window.Top;
            }
            set
            {
                m_window.Top = value;
            }
        }

        /// <summary>
        /// Left location of the BarTender application window.
        /// </summary>
        public int Left
        {
            get
            {
                return m_window.Left;
            }
            set
            {
                m_window.Left = value;
            }
        }

        /// <summary>
        /// Visible state of the BarTender application window.
        /// </summary>
        public State WindowState
        {
            get
            {
                return (State)m_window.WindowState;
            }
            set
            {
                m_window.WindowState = (global::BarTender.BtWindowState)value;
            }
        }

        /// <summary>
        /// Visible status of the BarTender application window.
        /// </summary>
        public bool Visible
        {
            // Visibility, topmost, parent and visible-window settings go through the application
            // object, while size, position, state and handle go through the window object.
            get
            {
                return m_btApp.Visible;
            }
            set
            {
                m_btApp.Visible = value;
            }
        }

        /// <summary>
        /// True if the BarTender application window is always on top of all other windows.
        /// </summary>
        public bool TopMost
        {
            get
            {
                return m_btApp.TopMost;
            }
            set
            {
                m_btApp.TopMost = value;
            }
        }

        /// <summary>
        /// Windows handle of the parent of the BarTender application window.
        /// </summary>
        public IntPtr ParentWindow
        {
            get
            {
                // The COM value is a uint that is widened into the IntPtr, so a value above
                // int.MaxValue still maps to a positive pointer-sized number.
                return new IntPtr(m_btApp.ParentWindow);
            }
            set
            {
                // The handle is narrowed to int before the cast to uint, so on a 64-bit process a
                // handle outside the 32-bit range throws OverflowException or loses its high bits,
                // as the runtime's IntPtr-to-int conversion does; a checked context changes nothing.
                m_btApp.ParentWindow = (uint)(int)value;
            }
        }

        /// <summary>
        /// Which, if any, of the BarTender application windows are visible. This can be None, TaskPanes, MainWindow or Both. 
        /// </summary>
        public VisibleWindows VisibleWindows
        {
            get
            {
                return (VisibleWindows)m_btApp.VisibleWindows;
            }
            set
            {
                m_btApp.VisibleWindows = (global::BarTender.BtVisibleWindows)value;
            }
        }
        /// <summary>
        /// Windows handle of the BarTender main window (read-only).
        /// </summary>
        public IntPtr Handle
        {
            get
            {
                return new IntPtr(m_window.Handle);
            }
        }

        /// <summary>
        /// Values 0, 1 and 2 are the numbers passed directly through WindowState to and from the
        /// COM window, so they must not be renumbered.
        /// </summary>
        public enum State
        {
            Normal = 0,
            Maximize = 1,
            Minimize = 2
        }

        /// <summary>
        /// Release references to the underlying BarTender objects.
        /// </summary>
        internal void Release()
        {
            // After release, every property access throws NullReferenceException, so this must be
            // called only when the wrapper is no longer used.
            m_btApp = null;
            m_window = null;
        }
    }
}
