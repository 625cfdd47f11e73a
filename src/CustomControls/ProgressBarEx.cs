/*
 * A ToolStripProgressBar that steps by 1 with continuous style and ignores any Value above
 * Maximum.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Ber.CustomControls
{
    /// <summary>
    /// Ber saját ProgressBarja
    /// </summary>
    public partial class ProgressBarEx : ToolStripProgressBar
    {
        private IContainer components = null;

        public ProgressBarEx()
        {
            InitializeComponent();
        }

        public ProgressBarEx(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }



        /// <summary>
        /// az alap tudja állítani a max fölé, az kell, hogy ez ne engedje
        /// </summary>
        public new int Value
        {
            get
            {
                return base.Value;
            }
            set
            {
                // Larger values are dropped silently, not clamped. Because this setter is hidden
                // with new, a call through a ToolStripProgressBar reference bypasses the check.
                if (value <= Maximum)
                    base.Value = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Step = 1;
            Style = ProgressBarStyle.Continuous;
        }

    }
}
