using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool.Tests
{
    /// <summary>
    /// The device stand-in of stubs/, started and stopped with its script, and the connection to
    /// it through the main window.
    /// </summary>
    static class Device
    {
        public const string Port = "/dev/ttyUSB99";
        static readonly string root = FindRoot();

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "start-device.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static string TestFile(string name) => Path.Combine(root, "tests", name);

        /// <summary>Starts a new serial pair and stand-in with these settings.</summary>
        public static void Start(string settings = "device-test.ini") => Script(TestFile(settings));

        /// <summary>Stops the stand-in; the serial pair stays, like a cable to a switched-off device.</summary>
        public static void Stop() => Script("stop-device");

        static void Script(string argument)
        {
            Process script = Process.Start(new ProcessStartInfo("bash", $"stubs/start-device.sh {argument}")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
            });
            script.WaitForExit();
            if (script.ExitCode != 0) throw new InvalidOperationException("stubs/start-device.sh failed");
        }

        /// <summary>Chooses the stand-in's port and a baud rate and clicks Conectar.</summary>
        public static void Connect(FormSetup form, int baudRate = 2)
        {
            ComboBox ports = Ui.Get<ComboBox>(form, "comboBoxSerialPort");
            Ui.Call(ports, "OnDropDown", EventArgs.Empty);
            ports.SelectedItem = Port;
            Ui.Get<ComboBox>(form, "comboBoxBaudRate").SelectedIndex = baudRate;
            Ui.Click(form, "buttonSerialConnect");
            Ui.Pump(200);
        }
    }
}
