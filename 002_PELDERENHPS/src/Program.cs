/*
 * Searches for the sensor, runs the HPS window until it closes, then shuts LYSingle's query
 * process down.
 */
using System;
using System.Windows.Forms;

namespace PELDEREN.HPS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new LYSearcher().Search();
            Application.Run(new Form_HPS());
            LYSingle.Instance.ShutDownQueryProcess();
        }
    }
}
