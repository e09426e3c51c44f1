/*
 * Base form that sets a default client size and a 9-point Segoe UI font for installer dialogs.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace Seagull.InstallWizard
{
    public class InstallerForm : Form
    {
        public InstallerForm()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            SuspendLayout();
            // 
            // InstallerForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "InstallerForm";
            ResumeLayout(false);

        }
    }
}
