// Stand-in for the confocal thickness sensor and its SDK (CF4xxxDeviceLib), which can't be had
// here. It simulates one sensor and holds only the calls the HPS panel makes. The two surfaces it
// measures are read from the environment variable CF4XXX_SURFACES, in mm, nearest first
// (e.g. "10.2 10.7"); while it is unset, no sensor is connected and a scan finds none.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;

namespace CF4xxxDeviceLib
{
    public enum StatusTypeDef { Status_Succeed, Status_Failed }

    public enum EventTypeDef { EventType_DataRecv }

    public enum DataRecvEventArgTypeDef { Recv_Common_SingleChannelData, Recv_Event_DeviceOffLine, Recv_Error_Description }

    public enum Confocal_MeasureMode_t { MeasureMode_Thickness }

    /// <summary>The sensor's exposure presets, chosen by number.</summary>
    public enum PresetExposureTime_t { }

    /// <summary>A sensor found by a scan.</summary>
    public struct DeviceInfo_t { }

    public struct EventCallbackArgs_t
    {
        public EventTypeDef eventType;
        public int rid;
        public IntPtr data;
        public int dataLen;
    }

    /// <summary>One measurement of one channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SC_ResultDataTypeDef_t
    {
        public int channelIndex;
        public int resultLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public float[] result;
        public float saturation;
        public int distanceNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public float[] distance;
    }

    public delegate void UserEventCallback(int handle, EventCallbackArgs_t arg, IntPtr userPara);

    public static class CF4xxxDevice
    {
        private const int SensorHandle = 1;
        private static bool _open;
        private static int _frameRate = 100;
        private static UserEventCallback _callback;
        private static IntPtr _userPara;
        private static Thread _capture;
        private static volatile bool _stopCapture;

        public static StatusTypeDef hps_scanDeviceList(out DeviceInfo_t[] deviceList, out int deviceNumber)
        {
            bool connected = Environment.GetEnvironmentVariable("CF4XXX_SURFACES") != null;
            deviceList = connected ? new[] { new DeviceInfo_t() } : new DeviceInfo_t[0];
            deviceNumber = deviceList.Length;
            return StatusTypeDef.Status_Succeed;
        }

        /// <summary>Fails while the sensor is already open.</summary>
        public static StatusTypeDef hps_openDevice(DeviceInfo_t device, ref int handle)
        {
            if (_open)
                return StatusTypeDef.Status_Failed;
            _open = true;
            handle = SensorHandle;
            return StatusTypeDef.Status_Succeed;
        }

        public static bool hps_isOpen(int handle)
        {
            return _open && handle == SensorHandle;
        }

        private static StatusTypeDef StatusOf(int handle)
        {
            return hps_isOpen(handle) ? StatusTypeDef.Status_Succeed : StatusTypeDef.Status_Failed;
        }

        /// <summary>Frames per second that capture sends.</summary>
        public static StatusTypeDef hps_acquisitionFrameRate(int handle, int frameRate)
        {
            if (frameRate <= 0)
                return StatusTypeDef.Status_Failed;
            StatusTypeDef status = StatusOf(handle);
            if (status == StatusTypeDef.Status_Succeed)
                _frameRate = frameRate;
            return status;
        }

        public static StatusTypeDef hps_setExposureTime(int handle, PresetExposureTime_t exposureTime)
        {
            return StatusOf(handle);
        }

        public static StatusTypeDef hps_setChannelMeasureMode(int handle, int channel, Confocal_MeasureMode_t mode)
        {
            return StatusOf(handle);
        }

        public static StatusTypeDef hps_setChannelIndependentMode(int handle, bool independent)
        {
            return StatusOf(handle);
        }

        public static void hps_registerEventCallback(UserEventCallback callback, IntPtr userPara)
        {
            _callback = callback;
            _userPara = userPara;
        }

        public static bool hps_isCaptureStart(int handle)
        {
            return hps_isOpen(handle) && _capture != null;
        }

        public static StatusTypeDef hps_continueCaptureStart(int handle)
        {
            if (!hps_isOpen(handle) || _capture != null)
                return StatusTypeDef.Status_Failed;
            _stopCapture = false;
            _capture = new Thread(Capture) { IsBackground = true };
            _capture.Start();
            return StatusTypeDef.Status_Succeed;
        }

        public static StatusTypeDef hps_continueCaptureStop(int handle)
        {
            if (!hps_isCaptureStart(handle))
                return StatusTypeDef.Status_Failed;
            _stopCapture = true;
            _capture.Join();
            _capture = null;
            return StatusTypeDef.Status_Succeed;
        }

        /// <summary>Sends one record of channel 0 to the callback each frame, in unmanaged memory.</summary>
        private static void Capture()
        {
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SC_ResultDataTypeDef_t)));
            try
            {
                while (!_stopCapture)
                {
                    Marshal.StructureToPtr(Measure(), data, false);
                    EventCallbackArgs_t arg = new EventCallbackArgs_t
                    {
                        eventType = EventTypeDef.EventType_DataRecv,
                        rid = (int)DataRecvEventArgTypeDef.Recv_Common_SingleChannelData,
                        data = data,
                        dataLen = 1,
                    };
                    _callback?.Invoke(SensorHandle, arg, _userPara);
                    Thread.Sleep(1000 / _frameRate);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }

        /// <summary>The surfaces' distances, and as the result the thickness between the first two.</summary>
        private static SC_ResultDataTypeDef_t Measure()
        {
            string[] surfaces = (Environment.GetEnvironmentVariable("CF4XXX_SURFACES") ?? "")
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            SC_ResultDataTypeDef_t record = new SC_ResultDataTypeDef_t
            {
                channelIndex = 0,
                resultLen = 1,
                result = new float[1],
                distance = new float[2],
            };
            record.distanceNumber = Math.Min(surfaces.Length, record.distance.Length);
            for (int i = 0; i < record.distanceNumber; i++)
                record.distance[i] = float.Parse(surfaces[i], CultureInfo.InvariantCulture);
            if (record.distanceNumber == 2)
                record.result[0] = record.distance[1] - record.distance[0];
            return record;
        }
    }
}
