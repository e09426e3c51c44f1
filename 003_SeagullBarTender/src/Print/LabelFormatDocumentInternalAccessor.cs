/*
 * Forwards the export and import of a label document's data source values as XML to the
 * LabelFormatDocument given to the constructor, which lets code outside the document class reach
 * those calls.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Management;

namespace Seagull.BarTender.Print
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class LabelFormatDocumentInternalAccessor
    {

        public LabelFormatDocumentInternalAccessor(LabelFormatDocument document)
        {
            _document = document;
        }

        public string ExportDataSourceValuesToXML()
        {
            return _document.ExportDataSourceValuesToXML();
        }
        public bool ImportDataSourceValuesFromXML( string dataSourceXML )
        {
            return _document.ImportDataSourceValuesFromXML(dataSourceXML);
        }

        LabelFormatDocument _document;
    }
}
