/*
 * Wraps a driver automation port object and forwards name, description and monitor name on every
 * access, while the two status checks turn query failures into false.
 */
using System.Management;

namespace Seagull.BarTender.Print
{
    public class PrinterPort
    {
        private DriverAutomationLibrary.PrinterPort _port;

        public string Name
        {
            get { return _port.Name; }
        }
        public string Description
        {
            get { return _port.Description; }
        }
        public bool SupportsBidirectionalCommunication
        {
            get
            {
                // Any exception from the port query is swallowed and reported as false, the same
                // answer a port without bidirectional support gives.
                try
                {
                    return _port.IsBidirectional;
                }
                catch
                {
                    return false;
                }
            }
        }
        public bool IsDisconnected
        {
            get
            {
                // As above, a failing query reads as false, the same as a connected port.
                try
                {
                    return _port.IsDisconnected;
                }
                catch
                {
                    return false;
                }
            }
        }
        public string PortMonitorName
        {
            get { return _port.MonitorName; }
        }

        internal PrinterPort(DriverAutomationLibrary.PrinterPort port)
        {
            _port = port;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
