using System.Xml.Linq;
using PELDEREN.General;
using PELDEREN.HPS;

namespace ZLUL.SystemManager
{
    /// <summary>
    /// Singleton. The positions the HPS panel measures, kept beside LYPara.xml.
    /// </summary>
    public class SystemPositions
    {
        public static SystemPositions Instance = new SystemPositions();
        private SystemPositions()
        {
        }

        private string FileLoc => GLoc.Instance.SystemFolder + "\\SystemPositions.xml";

        /// <summary>
        /// Writes LYSingle's current thickness, top and bottom distances.
        /// </summary>
        public void Save()
        {
            LYSingle single = LYSingle.Instance;
            new XDocument(new XElement("Root",
                new XElement("Thickness", single._Thicknes),
                new XElement("TopDistance", single._DisTop),
                new XElement("BtmDistance", single._DisBtm))).Save(FileLoc);
        }
    }
}
