using DevExpress.XtraEditors;
using System;

namespace PELDEREN.HPS
{
    /// <summary>
    /// Shows LYDevice's settings. OK applies the entered values to the sensor, which also keeps
    /// them in LYPara.xml.
    /// </summary>
    public partial class Parameter : XtraForm
    {
        public Parameter()
        {
            InitializeComponent();
            LYDevice ly = LYDevice.Instance;
            spin_Average.Value = ly.Average;
            spin_ExposureTime.Value = (decimal)ly.ExposureTime;
            spin_ScanFreq.Value = ly.ScanFreq;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            LYDevice ly = LYDevice.Instance;
            ly.Average = (int)spin_Average.Value;
            ly.ExposureTime = (float)spin_ExposureTime.Value;
            ly.ScanFreq = (int)spin_ScanFreq.Value;
            ly.UpdateSettings();
            Close();
        }
    }
}
