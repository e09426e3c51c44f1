using System;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a BarTender Maestro inventory item.
    /// </summary>
    public class PrinterMaestroInventoryItem
    {
        private Seagull.BtSystem.Client.Reader.PrinterMaestroInventoryItem _item;

        /// <summary>
        /// Internal, so items are only produced from reader data and never created by callers.
        /// </summary>
        internal PrinterMaestroInventoryItem(Seagull.BtSystem.Client.Reader.PrinterMaestroInventoryItem item)
        {
            // The reader's item is held as given; each property reads it when called.
            _item = item;
        }

        /// <summary>
        /// Gets the type of the inventory item.
        /// </summary>
        public string Type
        {
            // All four properties pass the reader's strings through unchanged, with no trimming or
            // substitution for missing values.
            get { return _item.Type; }
        }

        /// <summary>
        /// Gets the description of the inventory item.
        /// </summary>
        public string Description
        {
            get { return _item.Description; }
        }

        /// <summary>
        /// Gets the part number of the inventory item.
        /// </summary>
        public string PartNumber
        {
            get { return _item.PartNumber; }
        }

        /// <summary>
        /// Gets a comment about the inventory item.
        /// </summary>
        public string Notes
        {
            get { return _item.Notes; }
        }
    }
}
