/*
 * Wraps a driver automation printer object and reads its name, version and date from it on every
 * property access instead of caching them.
 */
using System;
using System.Globalization;

namespace Seagull.BarTender.Print
{
    public class PrinterDriver
    {
        private DriverAutomationLibrary.Printer _printer;

        public string Name
        {
            get { return _printer.Name; }
        }
        public DateTime Date
        {
            get
            {
                DateTime driverDate = DateTime.MinValue; // Make sure Date is always set.

                // The date text is always parsed with en-US rules, so month comes before day
                // whatever the current culture is; null or unparseable text gives
                // DateTime.MinValue.
                return DateTime.TryParse(
                    _printer.DriverDate,
                    CultureInfo.GetCultureInfo("en-US"),
                    DateTimeStyles.None,
                    out driverDate) ? driverDate : DateTime.MinValue;
            }
        }
        public string Version
        {
            get { return _printer.DriverVersion; }
        }

        internal PrinterDriver(DriverAutomationLibrary.Printer printer)
        {
            _printer = printer;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
