namespace Seagull.BarTender.Print
{
    /// <summary>
    /// A query sent to a printer. The engine that runs it is not in this library.
    /// </summary>
    public class PrinterQueryCommand
    {
    }
}
