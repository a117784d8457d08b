/*
 * Window that fills itself with an HPSControl and exposes that control and its shared LYSingle
 * reading source, so close() can stop the background query loop before the window closes.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELDEREN.HPS
{
    public class Form_HPS : XtraForm
    {
        public HPSControl _hpsControl { get; }
        public LYSingle Device { get; }

        public Form_HPS()
        {
            InitializeComponent();
            _hpsControl = new HPSControl { Dock = DockStyle.Fill };
            // This is the same instance the control took from LYSingle.Instance, so stopping it
            // stops polling for every user of it.
            Device = _hpsControl.Device;
            Controls.Add(_hpsControl);
        }

        public void close()
        {
            // Only sets the cancel flag; the query thread may still finish one more pass after the
            // window is gone.
            Device.ShutDownQueryProcess();
            Close();
        }
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form_HPS
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(475, 433);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "Form_HPS";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
