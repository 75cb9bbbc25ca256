using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace sw_concentrador_1wire_setup_tool
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            StartDataReceivedPump();
            Application.Run(new FormSetup());
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived, and FormSetup.DataReceivedHandler is the only
        /// receive path. Under Mono one background thread raises the event while bytes are waiting.
        /// </summary>
        public static void StartDataReceivedPump()
        {
            if (Type.GetType("Mono.Runtime") == null || pump != null)
            {
                return;
            }
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            pump = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        if (FormSetup.serial.IsOpen && FormSetup.serial.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(FormSetup.serial, new object[] { null });
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(10);
                }
            });
            pump.IsBackground = true;
            pump.Start();
        }

        static Thread pump;
    }
}
