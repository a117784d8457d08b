using System;
using System.IO;

namespace PELDEREN.General
{
    /// <summary>
    /// Singleton. The program's folders.
    /// </summary>
    public class GLoc
    {
        public static GLoc Instance = new GLoc();
        private GLoc()
        {
        }

        /// <summary>
        /// The System folder beside the program, where the settings files are kept. It is created
        /// when missing.
        /// </summary>
        public string SystemFolder
        {
            get
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "System");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
