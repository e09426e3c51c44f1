namespace Seagull.BarTender.Print
{
    /// <summary>
    /// A printer of the print engine. The engine that fills it is not in this library.
    /// </summary>
    public class Printer
    {
    }
}
