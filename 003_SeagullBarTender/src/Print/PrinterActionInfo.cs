/*
 * Describes one printer action: its code, plus flags for whether it is supported, shows a user
 * interface, needs a bidirectional port, or needs permission to manage printers.
 */
namespace Seagull.BarTender.Print
{
    public class PrinterActionInfo
    {
        private PrinterActionCode _commandCode;
        private bool _isSupported;
        private bool _hasUserInterface;
        private bool _requiresBidirectionalPort;
        private bool _requiresManagePrintersPermission;

        public PrinterActionCode CommandCode
        {
            get { return _commandCode; }
        }
        public bool IsSupported
        {
            get { return _isSupported; }
        }
        public bool HasUserInterface
        {
            get { return _hasUserInterface; }
        }
        public bool RequiresBidirectionalPort
        {
            get { return _requiresBidirectionalPort; }
        }
        public bool RequiresManagePrintersPermission
        {
            get { return _requiresManagePrintersPermission; }
        }

        /// <summary>
        /// The constructor is internal, so instances are created only within this assembly, and all
        /// five values are fixed here and exposed through read-only properties.
        /// </summary>
        internal PrinterActionInfo(PrinterActionCode commandCode, bool isSupported, bool hasUserInterface,
            bool requiresBidirectionalPort, bool requiresManagePrintersPermission)
        {
            _commandCode = commandCode;
            _isSupported = isSupported;
            _hasUserInterface = hasUserInterface;
            _requiresBidirectionalPort = requiresBidirectionalPort;
            _requiresManagePrintersPermission = requiresManagePrintersPermission;
        }
    }
}
