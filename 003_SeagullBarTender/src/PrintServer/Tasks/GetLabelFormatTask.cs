using System;
using Seagull.BarTender.Print;

namespace Seagull.BarTender.PrintServer.Tasks
{
    /// <summary>
    /// Serializable, so every field must be serializable too, including the LabelFormat reference.
    /// </summary>
    [Serializable]
    public class GetLabelFormatTask : Task
    {
        private string m_sFormatPath;
        private LabelFormat m_Format;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetLabelFormatTask"/> class.
        /// </summary>
        /// <param name="format">The format.</param>
        public GetLabelFormatTask(LabelFormat format)
        {
            m_Format = format;
            // The path is captured at construction so it is kept even after OnRun replaces
            // m_Format with the opened document.
            m_sFormatPath = format != null ? format.FileName : null;
            // Defaults to true, so the document is closed after the run unless the caller turns it
            // off before running.
            CloseFormatAfterCompletion = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetLabelFormatTask"/> class.
        /// </summary>
        /// <param name="labelFormatFilename">The label format filename.</param>
        public GetLabelFormatTask(string labelFormatFilename)
            : this(new LabelFormat(labelFormatFilename))
        {
        }


        public GetLabelFormatTask(string labelFormatFilename, string documentPassword)
            : this(new LabelFormat(labelFormatFilename, documentPassword))
        {
        }


        /// <summary>
        /// Gets or sets whether the specified <see cref="LabelFormat"/> will be closed after task completion.
        /// </summary>
        public bool CloseFormatAfterCompletion { get; set; }
        /// <summary>
        /// Returns the <see cref="LabelFormat"/> object.
        /// </summary>
        public LabelFormat LabelFormat
        {
            get { return m_Format; }
        }

        #region Process Calls
        protected override bool OnRun()
        {
            LabelFormatDocument format = null;
            try
            {
                // The messages output goes to a member that the base Task declares.
                format = Engine.Documents.Open(m_Format, out messages);
                // After this, LabelFormat returns the opened document instead of the format that
                // was passed in.
                m_Format = format;
            }
            finally
            {
                // Runs even when Open throws; format may then be null, and it is passed on as is.
                CloseOrCacheDocument(format, CloseFormatAfterCompletion);
            }

            return base.OnRun();
        }
        #endregion

        #region Validation
        protected override void OnValidate()
        {
            // A null format passed to the constructor is caught here at queue time rather than at
            // construction; the string constructors always create a format.
            if (m_Format == null)
                throw new TaskException("LabelFormat can not be null.", TaskException.ErrorCode.NullFormat);
        }
        #endregion
    }

}
