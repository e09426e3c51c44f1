namespace Seagull.BarTender.PrintServer.Tasks
{
    /// <summary>
    /// A unit of work for a print engine. The scheduler that runs it is not in this library.
    /// </summary>
    public class Task
    {
    }
}
