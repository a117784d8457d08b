namespace PELDEREN.HPS
{
    partial class Parameter
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spin_Average = new DevExpress.XtraEditors.SpinEdit();
            this.spin_ExposureTime = new DevExpress.XtraEditors.SpinEdit();
            this.spin_ScanFreq = new DevExpress.XtraEditors.SpinEdit();
            this.button_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Average.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ExposureTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ScanFreq.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 18);
            this.labelControl1.Text = "Average:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 18);
            this.labelControl2.Text = "ExposureTime:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 18);
            this.labelControl3.Text = "ScanFreq:";
            // 
            // spin_Average
            // 
            this.spin_Average.Location = new System.Drawing.Point(130, 20);
            this.spin_Average.Name = "spin_Average";
            this.spin_Average.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Average.Size = new System.Drawing.Size(95, 24);
            this.spin_Average.TabIndex = 0;
            // 
            // spin_ExposureTime
            // 
            this.spin_ExposureTime.Location = new System.Drawing.Point(130, 60);
            this.spin_ExposureTime.Name = "spin_ExposureTime";
            this.spin_ExposureTime.Properties.Mask.EditMask = "n2";
            this.spin_ExposureTime.Size = new System.Drawing.Size(95, 24);
            this.spin_ExposureTime.TabIndex = 1;
            // 
            // spin_ScanFreq
            // 
            this.spin_ScanFreq.Location = new System.Drawing.Point(130, 100);
            this.spin_ScanFreq.Name = "spin_ScanFreq";
            this.spin_ScanFreq.Size = new System.Drawing.Size(95, 24);
            this.spin_ScanFreq.TabIndex = 2;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(130, 145);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(95, 29);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Parameter
            // 
            this.AcceptButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(250, 195);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spin_Average);
            this.Controls.Add(this.spin_ExposureTime);
            this.Controls.Add(this.spin_ScanFreq);
            this.Controls.Add(this.button_OK);
            this.Name = "Parameter";
            this.Text = "Parameter";
            ((System.ComponentModel.ISupportInitialize)(this.spin_Average.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ExposureTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ScanFreq.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spin_Average;
        private DevExpress.XtraEditors.SpinEdit spin_ExposureTime;
        private DevExpress.XtraEditors.SpinEdit spin_ScanFreq;
        private DevExpress.XtraEditors.SimpleButton button_OK;
    }
}
