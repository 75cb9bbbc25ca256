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
        /// As in .NET, each raise runs on a thread of its own, so bytes that come later are not held
        /// back by a handler that, once it has read, waits for the UI thread.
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
                        SerialPort port = FormSetup.serial;
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            Thread handler = new Thread(() => Raise(onDataReceived, port));
                            handler.IsBackground = true;
                            handler.Start();
                            // Until the handler has read: it ends, or it waits (for the UI thread,
                            // which it only does once it has read), or the bytes are gone.
                            while (handler.IsAlive && (handler.ThreadState & ThreadState.WaitSleepJoin) == 0 && port.IsOpen && port.BytesToRead > 0)
                            {
                                Thread.Sleep(1);
                            }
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

        static void Raise(MethodInfo onDataReceived, SerialPort port)
        {
            try
            {
                onDataReceived.Invoke(port, new object[] { null });
            }
            catch (Exception)
            {
            }
        }

        static Thread pump;
    }
}
