namespace Seagull.BarTender.Print
{
    /// <summary>
    /// A label format open in a print engine. The engine is not in this library.
    /// </summary>
    public class LabelFormat
    {
    }
}
