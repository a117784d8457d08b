/*
 * Tests the HPS panel against the simulated sensor. Setting CF4XXX_SURFACES to "10.2 10.7" gives
 * surfaces at 10.2 and 10.7 mm, so the expected thickness is 0.5. The windows never get their own
 * message loop: Pump drives them with Application.DoEvents until a condition holds. The sensor,
 * LYDevice, LYSingle and SystemPositions are singletons, so state left by one test carries into
 * the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using PELDEREN.General;
using PELDEREN.HPS;
using Xunit;
using ZLUL.SystemManager;

public class HpsTests
{
    // The simulated sensor stays open for the whole run, so the search runs once for all tests.
    static readonly LYSearcher First = Searched();
    /// <summary>
    /// This second search runs after First has opened the sensor, and the stub refuses to open a
    /// sensor twice, so Second is expected to fail.
    /// </summary>
    static readonly LYSearcher Second = Searched();

    static LYSearcher Searched()
    {
        // This is set before any search, because the stub's scan finds a sensor only while the
        // variable exists.
        Environment.SetEnvironmentVariable("CF4XXX_SURFACES", "10.2 10.7");
        LYSearcher searcher = new LYSearcher();
        searcher.Search();
        return searcher;
    }

    /// <summary>Runs the window messages until the condition holds or five seconds pass.</summary>
    static bool Pump(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < 5000)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        // The condition is checked once more here, so it still counts if it became true during the
        // last sleep.
        return condition();
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        // The true argument also searches nested controls, and index 0 throws when no control has
        // that name.
        return (T)parent.Controls.Find(name, true)[0];
    }

    static void CloseAndWait(Form_HPS form)
    {
        form.close();
        // Waits at most five seconds for the device's query loop to report it has stopped.
        Assert.True(Pump(() => !form.Device.IsRunning));
    }

    [Fact]
    public void SearchOpensTheSensorOnce()
    {
        Assert.True(First.Succeeded);
        Assert.False(Second.Succeeded);

        // With no sensor connected the scan finds none, and the search fails.
        LYSearcher none = new LYSearcher();
        // The variable is cleared only around this search and restored in finally, so later tests
        // still see a sensor.
        Environment.SetEnvironmentVariable("CF4XXX_SURFACES", null);
        try
        {
            none.Search();
        }
        finally
        {
            Environment.SetEnvironmentVariable("CF4XXX_SURFACES", "10.2 10.7");
        }
        Assert.False(none.Succeeded);
    }

    [Fact]
    public void PanelShowsAveragedReadings()
    {
        Form_HPS form = new Form_HPS();
        bool raised = false;
        form.Device.PropertyChanged += (sender, e) => raised = true;
        form.Show();
        try
        {
            // The bottom label reading "10.700" shows a measurement has reached the window, so the
            // remaining values are checked only after it.
            Assert.True(Pump(() => Find<LabelControl>(form, "label_Btm").Text == "10.700"));
            Assert.True(raised);
            // Thickness is the stub's result, 10.7 - 10.2 = 0.5, compared to three decimals.
            Assert.Equal(0.5, form.Device._Thicknes, 3);
            Assert.Equal(10.2, form.Device._DisTop, 3);
            Assert.Equal(10.7, form.Device._DisBtm, 3);
            Assert.Equal("0.500", Find<LabelControl>(form, "label_Tick").Text);
            Assert.Equal("10.200", Find<LabelControl>(form, "label_Top").Text);
        }
        finally
        {
            CloseAndWait(form);
        }
    }

    [Fact]
    public void CloseEndsTheQueryLoop()
    {
        Form_HPS form = new Form_HPS();
        form.Show();
        Assert.True(form.Device.IsRunning);
        CloseAndWait(form);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ParameterOkAppliesAndKeepsTheValues()
    {
        Parameter dialog = new Parameter();
        dialog.Show();
        Find<SpinEdit>(dialog, "spin_Average").Value = 3;
        Find<SpinEdit>(dialog, "spin_ExposureTime").Value = 2;
        Find<SpinEdit>(dialog, "spin_ScanFreq").Value = 200;
        Find<SimpleButton>(dialog, "button_OK").PerformClick();
        Assert.True(dialog.IsDisposed);

        LYDevice ly = LYDevice.Instance;
        // Values are boxed, so 2f must match ExposureTime as a float.
        Assert.Equal(new object[] { 3, 2f, 200 }, new object[] { ly.Average, ly.ExposureTime, ly.ScanFreq });
        ly.Average = 9;
        ly.ExposureTime = 9;
        ly.ScanFreq = 9;
        // The values are overwritten with 9 and then reloaded, so getting 3, 2 and 200 back shows
        // OK saved them, not just kept them in memory.
        ly.Load();
        Assert.Equal(new object[] { 3, 2f, 200 }, new object[] { ly.Average, ly.ExposureTime, ly.ScanFreq });
        // A new dialog takes its starting values from LYDevice.
        Assert.Equal(3, Find<SpinEdit>(new Parameter(), "spin_Average").Value);
    }

    [Fact]
    public void SaveWritesTheCurrentReadings()
    {
        LYSingle single = LYSingle.Instance;
        single._Thicknes = 0.25f;
        single._DisTop = 3.5f;
        single._DisBtm = 3.75f;
        SystemPositions.Instance.Save();
        XElement root = XDocument.Load(Path.Combine(GLoc.Instance.SystemFolder, "SystemPositions.xml")).Root;
        // XElement writes floats in invariant form, so 0.25f becomes "0.25".
        Assert.Equal(new[] { "0.25", "3.5", "3.75" },
            new[] { root.Element("Thickness").Value, root.Element("TopDistance").Value, root.Element("BtmDistance").Value });
    }
}
