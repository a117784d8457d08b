using CF4xxxDeviceLib;
using PELDEREN.SearchHelper;

namespace PELDEREN.HPS
{
    public class LYSearcher : SearchNode 
    {
        CF4xxxDeviceLib.DeviceInfo_t[] deviceList;
        int deviceNumber = 0;            
        int deviceHandle = 0;
        public LYSearcher()
        {
            Title = "HPS Device";
        }

        /// <summary>
        /// The scan runs every time, but an open handle ends the search, so a device is never
        /// reopened. A failed scan, or one that finds no device, fails the search.
        /// </summary>
        public override void Search()
        {
            CF4xxxDeviceLib.StatusTypeDef ret = CF4xxxDevice.hps_scanDeviceList(out deviceList, out deviceNumber);

            if (CF4xxxDevice.hps_isOpen(deviceHandle))
            {                
                return;
            }
            if (ret != StatusTypeDef.Status_Succeed || deviceNumber == 0)
            {
                UpdateFail();
                return;
            }
            // 打开设备
            CF4xxxDeviceLib.StatusTypeDef statusTypeDef = CF4xxxDevice.hps_openDevice(
                deviceList[0],
                ref deviceHandle);
            if (statusTypeDef == StatusTypeDef.Status_Succeed)
            {
                LYDevice.Instance.Setup(deviceHandle);
                UpdateSuccess();
            }
            else
                UpdateFail();         
        }
    }
}
