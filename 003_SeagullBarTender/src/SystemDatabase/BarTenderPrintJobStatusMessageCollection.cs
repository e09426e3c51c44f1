/*
 * Turns a client reader collection of job status messages into a read-only list of this
 * namespace's wrappers, one per source message in enumeration order; Copy builds that list and
 * passes it to the constructor.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BtSystem = Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a collection of BarTender Automation events.
    /// </summary>
    public class BarTenderPrintJobStatusMessageCollection : ReadOnlyCollection
                                                                <BarTenderPrintJobStatusMessage>
    {
        internal BarTenderPrintJobStatusMessageCollection
                                 (IList<BarTenderPrintJobStatusMessage> list) : base(list)
        {
        }

        internal static BarTenderPrintJobStatusMessageCollection Copy
                             (BtSystem.BarTenderPrintJobStatusMessageCollection jobStatusMsgs)
        {
            List<BarTenderPrintJobStatusMessage> list = new List<BarTenderPrintJobStatusMessage>();

            foreach (BtSystem.BarTenderPrintJobStatusMessage jobStatusMsg in jobStatusMsgs)
            {
                // Each wrapper keeps a reference to the source message, so its properties read
                // from that object.
                list.Add(new BarTenderPrintJobStatusMessage(jobStatusMsg));
            }

            // An empty source yields an empty collection.
            return new BarTenderPrintJobStatusMessageCollection(list);
        }
    }
}
