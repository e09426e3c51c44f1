/*
 * A fixed-size dialog whose text and layout all come from the designer file; its close handler
 * simply closes it.
 */
using System;

namespace Seagull.InstallWizard
{
    internal partial class FinalComputerInfo : InstallerForm
    {
        public FinalComputerInfo()
        {
            InitializeComponent();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
