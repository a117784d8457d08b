/*
 * Panel that starts thickness measurement on channel 0, starts the shared polling thread, and
 * shows thickness and top and bottom distances to three decimals. Each change raised by the
 * polling thread is passed to the UI thread, where RefreshStatus copies the averaged readings into
 * labels and reads the offset box.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace PELDEREN.HPS
{
    public partial class HPSControl : UserControl
    {
        public LYSingle Device { get; }
        public LYDevice LY { get; }

        public float HeightOffset { get; set; } = 0;

        public HPSControl()
        {
            Device = LYSingle.Instance;
            LY = LYDevice.Instance;
            LY.Start(0);
            Device.StartThread();
            InitializeComponent();

            Device.PropertyChanged += DeviceOnPropertyChanged;
        }

        private void DeviceOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Events arrive from the polling thread; BeginInvoke throws without a window handle,
            // so changes raised before the handle exists are dropped.
            if (!IsHandleCreated) return;
            BeginInvoke(new MethodInvoker(RefreshStatus));
        }

        void RefreshStatus()
        {
            label_Tick.Text = string.Format("{0:N3}", Device._Thicknes);
            label_Top.Text = string.Format("{0:N3}", Device._DisTop);
            label_Btm.Text = string.Format("{0:N3}", Device._DisBtm);
            // HeightOffset follows the spin box only when a device reading changes, not when the
            // box is edited.
            HeightOffset = (float)Dis_Offset.Value;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            ZLUL.SystemManager.SystemPositions.Instance.Save();
        }

        private void button_Parament_Click(object sender, EventArgs e)
        {
            new Parameter().ShowDialog();
        }
    }
}
