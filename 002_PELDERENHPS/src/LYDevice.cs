/*
 * Wraps a native confocal sensor. It keeps the device handle, the averaging count, exposure and
 * frame rate, stores these settings in an XML file in the system folder, and receives samples
 * through a registered event callback. Setup stores the handle that LYSearcher opened and pushes
 * the settings to the device. Start registers the callback and begins continuous thickness
 * capture. The callback overwrites shared fields with the latest sample for the selected channel,
 * and Read returns from those fields without locking or waiting.
 */
using CF4xxxDeviceLib;
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using Utils;
using System.Windows.Forms;
using PELDEREN.General;

namespace PELDEREN.HPS
{
    public class LYDevice
    {
        /// <summary>
        /// Stays 0 until Setup stores the handle opened by LYSearcher.
        /// </summary>
        private int _handle = 0;
        /// <summary>
        /// Number of Read pairs that LYSingle averages per update; with 0 its averages become NaN
        /// (float 0/0).
        /// </summary>
        public int Average { get; set; } = 5;
        /// <summary>
        /// Sent to the device cast to int and then to the preset enum, so the fraction is dropped:
        /// 1.75 becomes preset 1.
        /// </summary>
        public float ExposureTime { get; set; } = 1.00f;
        public int ScanFreq { get; set; } = 100;

        int channelIndex = 0;
        /// <summary>
        /// Only index 0 of these two arrays is ever written or read.
        /// </summary>
        float[] g_measureData = new float[4];
        float[] g_saturation = new float[4];
        /// <summary>
        /// Up to two surface distances from the latest sample; slots beyond its distanceNumber keep
        /// older values.
        /// </summary>
        float[] distance = new float[2];
        int g_signalNumber = 0;
        int g_channel = 0;
        int distanceLen = 0;

        /// <summary>
        /// Built when the type initializes, so the constructor's Load reads the saved settings
        /// once, before any caller uses the instance.
        /// </summary>
        public static LYDevice Instance = new LYDevice();
        private LYDevice()
        {
            Load();
        }


        #region Seting
        private string FileLoc => GLoc.Instance.SystemFolder + "\\LYPara.xml";

        public void Save()
        {
            XDocument doc = new XDocument();
            XElement elmRoot = new XElement("Root");
            elmRoot.Add(new XElement("Average", Average));
            elmRoot.Add(new XElement("ExposureTime", ExposureTime));
            elmRoot.Add(new XElement("ScanFreq", ScanFreq));
            doc.Add(elmRoot);
            // Overwrites the whole file with the three current values.
            doc.Save(FileLoc);
        }

        public void Load()
        {
            // A missing file keeps the defaults (5, 1.00, 100); a file lacking one of the elements
            // throws NullReferenceException on .Value.
            if (!File.Exists(FileLoc))
                return;
            XDocument doc = XDocument.Load(FileLoc);
            XElement root = doc.Root;
            Average = Convert.ToInt32(root.Element("Average").Value);
            ScanFreq = Convert.ToInt32(root.Element("ScanFreq").Value);
            // XElement writes the float with invariant formatting, and it is parsed back the same
            // way, so the value round-trips under a comma-decimal culture.
            ExposureTime = Convert.ToSingle(root.Element("ExposureTime").Value, CultureInfo.InvariantCulture);
        }

        #endregion

        public void UpdateSettings()
        {
            CF4xxxDevice.hps_acquisitionFrameRate(_handle, ScanFreq);
            CF4xxxDevice.hps_setExposureTime(_handle, (PresetExposureTime_t)(int)ExposureTime);
            // Every change pushed to the device is also written to disk.
            Save();
        }

        public void Setup(int handle)
        {
            _handle = handle;
            UpdateSettings();
        }

        private void singleChannelDataProcess(IntPtr data, int dataLen)
        {
            SC_ResultDataTypeDef_t[] singleChannelDatas = Util.IntPtrToStructArray<SC_ResultDataTypeDef_t>(data, dataLen);
            for (int i = 0; i < singleChannelDatas.Length; ++i)
            {
                // Each record for the selected channel overwrites the fields, so with several in
                // one batch the last one wins.
                if (singleChannelDatas[i].channelIndex == channelIndex)
                {
                    g_channel = singleChannelDatas[i].channelIndex;
                    g_measureData[0] = singleChannelDatas[i].result[0];
                    g_saturation[0] = singleChannelDatas[i].saturation;
                    g_signalNumber = singleChannelDatas[i].resultLen;

                    // Copies at most distance.Length (2) values, while distanceLen still records
                    // the device's full count.
                    for (int t = 0; t < singleChannelDatas[i].distanceNumber && t < distance.Length; ++t)
                    {
                        distance[t] = singleChannelDatas[i].distance[t];
                    }
                    distanceLen = singleChannelDatas[i].distanceNumber;
                }
            }
        }

        /// <summary>
        /// Only data-receive events are handled; other event types are ignored. MessageBox.Show is
        /// modal and blocks this callback until the box is dismissed.
        /// </summary>
        public void UserEventCallbackHandle(int handle, EventCallbackArgs_t arg, IntPtr userPara)
        {
            if (arg.eventType == EventTypeDef.EventType_DataRecv)
            {
                if (arg.rid == (int)DataRecvEventArgTypeDef.Recv_Common_SingleChannelData)
                {
                    singleChannelDataProcess(arg.data, arg.dataLen);
                }
                else if (arg.rid == (int)DataRecvEventArgTypeDef.Recv_Event_DeviceOffLine)
                {
                    MessageBox.Show("Device disconnected!");
                }
                else if (arg.rid == (int)DataRecvEventArgTypeDef.Recv_Error_Description)
                {
                    string description = Marshal.PtrToStringAnsi(arg.data);
                }
            }
        }

        public void Start(int channel)
        {
            // Returns early when capture is already running, so a later Start with another channel
            // leaves the current mode unchanged.
            if (CF4xxxDevice.hps_isCaptureStart(_handle))
                return;

            CF4xxxDevice.hps_registerEventCallback(UserEventCallbackHandle, IntPtr.Zero);

            if (CF4xxxDevice.hps_isCaptureStart(_handle)) CF4xxxDevice.hps_continueCaptureStop(_handle);

            // The channel argument only sets the mode; channelIndex stays 0, so the callback keeps
            // channel 0 records only.
            CF4xxxDevice.hps_setChannelMeasureMode(_handle, channel, Confocal_MeasureMode_t.MeasureMode_Thickness);
            CF4xxxDevice.hps_setChannelIndependentMode(_handle, true);
            CF4xxxDevice.hps_continueCaptureStart(_handle);
        }

        /// <summary>
        /// n = 0 gives result[0], and any other n gives distance[0], the top (nearest) surface.
        /// Calls made between callbacks return the same sample.
        /// </summary>
        public float Read(int channel, int n)
        {
            if (n == 0)
                return g_measureData[0];
            return distance[0];
        }
    }
}
