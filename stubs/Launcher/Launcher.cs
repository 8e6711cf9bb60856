// Stand-in for the serial port's DataReceived event, which Mono never raises on Linux. It starts
// FreeWedge through its own Program.Main with the arguments it was given and, on a background
// thread, raises the connected port's DataReceived while bytes wait on it, as the Windows serial
// driver does. It opens no window of its own.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FreeWedge
{
    static class Launcher
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo eventArguments = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);

        [STAThread]
        static int Main(string[] args)
        {
            Thread serialEvent = new Thread(RaiseDataReceived);
            serialEvent.IsBackground = true;
            serialEvent.Start();
            return AppDomain.CurrentDomain.ExecuteAssembly(typeof(FormMain).Assembly.Location, args);
        }

        /// <summary>
        /// Raises DataReceived of the port that FreeWedge has open whenever bytes wait on it.
        /// </summary>
        private static void RaiseDataReceived()
        {
            while (true)
            {
                // The windows that the handler opens on this thread, such as its balloons, get
                // their messages here.
                Application.DoEvents();
                Thread.Sleep(20);
                SerialPort port = FormMain.Port;
                bool waiting;
                try
                {
                    waiting = port != null && port.IsOpen && port.BytesToRead > 0;
                }
                catch (InvalidOperationException)
                {
                    // The program closed the port between the two checks.
                    continue;
                }
                if (waiting)
                {
                    onDataReceived.Invoke(port, new[] { eventArguments.Invoke(new object[] { SerialData.Chars }) });
                }
            }
        }
    }
}
