/*
 * Presents a driver-side printer status object as a set of read-only boolean properties, a
 * combined flags value, a three-level severity and a text form. Every property reads the wrapped
 * object on each access and nothing is cached here, so repeated reads show whatever the wrapped
 * object reports at that moment. Flags is built by querying each boolean property in turn, while
 * SeverityLevel reads the wrapped error and warning indicators directly. Instances can only be
 * created inside this assembly, by handing over an existing driver status object.
 */
using System;
using DriverAutomationLibrary;

namespace Seagull.BarTender.Print
{
    /// <summary>
    /// Wraps the Driver Automation Library PrinterStatus class.
    /// </summary>
    public class PrinterStatus
    {
        /// <summary>
        /// Wrapped driver status object, set once by the constructor and never reassigned; every
        /// member below dereferences it.
        /// </summary>
        private DriverAutomationLibrary.PrinterStatus _status;

        /// <summary>
        /// Descriptive status text taken straight from the wrapped object; ToString returns this
        /// same value.
        /// </summary>
        public string Text
        {
            get { return _status.Text; }
        }

        /// <summary>
        /// Combines the individual boolean properties into one flags value, recomputed on every
        /// get, so reading it twice can give different results if the wrapped status changes in
        /// between.
        /// </summary>
        public PrinterStatusFlags Flags
        {
            get
            {
                // Starts from None so that a printer reporting no conditions yields None rather
                // than some leftover bit.
                PrinterStatusFlags flags = PrinterStatusFlags.None;

                // Each check only ORs in its own bit and never clears one, so the order of these
                // checks does not affect the result.
                if (this.Busy)
                    flags |= PrinterStatusFlags.Busy;

                if (this.DoorOpen)
                    flags |= PrinterStatusFlags.DoorOpen;

                if (this.Initializing)
                    flags |= PrinterStatusFlags.Initializing;

                if (this.IOActive)
                    flags |= PrinterStatusFlags.IOActive;

                if (this.ManualFeed)
                    flags |= PrinterStatusFlags.ManualFeed;

                if (this.Unavailable)
                    flags |= PrinterStatusFlags.Unavailable;

                if (this.Offline)
                    flags |= PrinterStatusFlags.Offline;

                if (this.OutOfMemory)
                    flags |= PrinterStatusFlags.OutOfMemory;

                if (this.OutputBinFull)
                    flags |= PrinterStatusFlags.OutputBinFull;

                if (this.PaperJam)
                    flags |= PrinterStatusFlags.PaperJam;

                if (this.PaperOut)
                    flags |= PrinterStatusFlags.PaperOut;

                if (this.PaperProblem)
                    flags |= PrinterStatusFlags.PaperProblem;

                if (this.QueuePaused)
                    flags |= PrinterStatusFlags.QueuePaused;

                if (this.PowerSave)
                    flags |= PrinterStatusFlags.PowerSave;

                if (this.Printing)
                    flags |= PrinterStatusFlags.Printing;

                if (this.Processing)
                    flags |= PrinterStatusFlags.Processing;

                if (this.TonerLow)
                    flags |= PrinterStatusFlags.TonerLow;

                if (this.TonerOut)
                    flags |= PrinterStatusFlags.TonerOut;

                if (this.UserInterventionRequired)
                    flags |= PrinterStatusFlags.UserInterventionRequired;

                if (this.Waiting)
                    flags |= PrinterStatusFlags.Waiting;

                if (this.WarmingUp)
                    flags |= PrinterStatusFlags.WarmingUp;

                if (this.LabelPresent)
                    flags |= PrinterStatusFlags.LabelPresent;

                if (this.PrinterPaused)
                    flags |= PrinterStatusFlags.PrinterPaused;

                if (this.BatteryLow)
                    flags |= PrinterStatusFlags.BatteryLow;

                if (this.BatteryCharging)
                    flags |= PrinterStatusFlags.BatteryCharging;

                if (this.RibbonLow)
                    flags |= PrinterStatusFlags.RibbonLow;

                if (this.RibbonOut)
                    flags |= PrinterStatusFlags.RibbonOut;

                if (this.RibbonError)
                    flags |= PrinterStatusFlags.RibbonError;

                if (this.PaperLow)
                    flags |= PrinterStatusFlags.PaperLow;

                if (this.HeadOpen)
                    flags |= PrinterStatusFlags.HeadOpen;

                if (this.HeadError)
                    flags |= PrinterStatusFlags.HeadError;

                if (this.CutterError)
                    flags |= PrinterStatusFlags.CutterError;

                // For example, if only Offline and PaperOut are true, the walk sets those two bits
                // and returns Offline | PaperOut.
                return flags;
            }
        }

        /// <summary>
        /// Collapses the wrapped object's error and warning indicators into one level, independent
        /// of which individual flags are set.
        /// </summary>
        public PrinterStatusSeverity SeverityLevel
        {
            get
            {
                // Error is checked first, so a status that reports both an error and a warning is
                // classed as Error.
                if (_status.HasError)
                    return PrinterStatusSeverity.Error;

                if (_status.HasWarning)
                    return PrinterStatusSeverity.Warning;

                // Reached only when neither indicator is set.
                return PrinterStatusSeverity.Normal;
            }
        }

        public bool Busy
        {
            get
            {
                return _status.Busy;
            }
        }

        public bool DoorOpen
        {
            get
            {
                return _status.DoorOpen;
            }
        }

        public bool Initializing
        {
            get
            {
                return _status.Initializing;
            }
        }

        public bool IOActive
        {
            get
            {
                return _status.IOActive;
            }
        }

        public bool ManualFeed
        {
            get
            {
                return _status.ManualFeed;
            }
        }

        /// <summary>
        /// The public name differs from the wrapped member it reads, NotAvailable; a rename on
        /// either side must keep this mapping.
        /// </summary>
        public bool Unavailable
        {
            get
            {
                return _status.NotAvailable;
            }
        }

        public bool Offline
        {
            get
            {
                return _status.Offline;
            }
        }

        public bool OutOfMemory
        {
            get
            {
                return _status.OutOfMemory;
            }
        }

        /// <summary>
        /// Reads the wrapped OutputFull member under a different public name.
        /// </summary>
        public bool OutputBinFull
        {
            get
            {
                return _status.OutputFull;
            }
        }

        public bool PaperJam
        {
            get
            {
                return _status.PaperJam;
            }
        }

        public bool PaperOut
        {
            get
            {
                return _status.PaperOut;
            }
        }

        public bool PaperProblem
        {
            get
            {
                return _status.PaperProblem;
            }
        }

        /// <summary>
        /// Reads the wrapped Paused member, which is kept apart from PrinterPaused below; each has
        /// its own flag bit in Flags.
        /// </summary>
        public bool QueuePaused
        {
            get
            {
                return _status.Paused;
            }
        }

        public bool PowerSave
        {
            get
            {
                return _status.PowerSave;
            }
        }

        public bool Printing
        {
            get
            {
                return _status.Printing;
            }
        }

        public bool Processing
        {
            get
            {
                return _status.Processing;
            }
        }

        public bool TonerLow
        {
            get
            {
                return _status.TonerLow;
            }
        }

        /// <summary>
        /// Reads the wrapped NoToner member, exposed as TonerOut to match TonerLow.
        /// </summary>
        public bool TonerOut
        {
            get
            {
                return _status.NoToner;
            }
        }

        public bool UserInterventionRequired
        {
            get
            {
                return _status.UserInterventionRequired;
            }
        }

        public bool Waiting
        {
            get
            {
                return _status.Waiting;
            }
        }

        public bool WarmingUp
        {
            get
            {
                return _status.WarmingUp;
            }
        }

        public bool LabelPresent
        {
            get
            {
                return _status.LabelPresent;
            }
        }

        public bool PrinterPaused
        {
            get
            {
                return _status.PrinterPaused;
            }
        }

        public bool BatteryLow
        {
            get
            {
                return _status.BatteryLow;
            }
        }

        public bool BatteryCharging
        {
            get
            {
                return _status.BatteryCharging;
            }
        }

        public bool RibbonLow
        {
            get
            {
                return _status.RibbonLow;
            }
        }

        public bool RibbonOut
        {
            get
            {
                return _status.RibbonOut;
            }
        }

        public bool RibbonError
        {
            get
            {
                return _status.RibbonError;
            }
        }

        public bool PaperLow
        {
            get
            {
                return _status.PaperLow;
            }
        }

        public bool HeadOpen
        {
            get
            {
                return _status.HeadOpen;
            }
        }

        public bool HeadError
        {
            get
            {
                return _status.HeadError;
            }
        }

        public bool CutterError
        {
            get
            {
                return _status.CutterError;
            }
        }

        /// <summary>
        /// Stores the given object without a null check; since every property dereferences _status,
        /// a null argument only fails later, on the first property read.
        /// </summary>
        internal PrinterStatus(DriverAutomationLibrary.PrinterStatus dalStatus)
        {
            _status = dalStatus;
        }

        /// <summary>
        /// Returns Text, so string formatting of this object gives the driver's status text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
