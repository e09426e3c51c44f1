/*
 * Builds the public read-only print job list from a reader collection. Copy wraps each reader
 * print job in a public BarTenderPrintJob, keeping enumeration order, and hands the new list to
 * ReadOnlyCollection, which exposes it for index access without add or remove.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a strongly typed list of <see cref="BarTenderPrintJob"/> that can be accessed by index
    /// </summary>
    public class BarTenderPrintJobCollection : ReadOnlyCollection<BarTenderPrintJob>
    {
        internal BarTenderPrintJobCollection(IList<BarTenderPrintJob> list) : 
                                base(list)
        {}

        internal static BarTenderPrintJobCollection Copy(Seagull.BtSystem.Client.Reader.BarTenderPrintJobCollection printJobs)
        {
            List<BarTenderPrintJob> newPrintJobs = new List<BarTenderPrintJob>();
            foreach (Seagull.BtSystem.Client.Reader.BarTenderPrintJob printJob in printJobs)
                newPrintJobs.Add(new BarTenderPrintJob(printJob));

            return new BarTenderPrintJobCollection(newPrintJobs);
        }
    }
}
