// Stand-in for the serial driver's event thread. Windows raises SerialPort.DataReceived from a
// thread of its own whenever bytes wait; Mono's SerialPort never raises it. While the Main form's
// serialPort1 is open and holds unread bytes, this raises its DataReceived on a background thread
// through Mono's internal SerialPort.OnDataReceived, so Main's own handler runs as written.
// Run as a program, it starts CID_Setup through its entry point and attaches to the Main form.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CID_Setup.Stubs
{
    public static class SerialEvents
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public static SerialPort PortOf(Form main)
        {
            return (SerialPort)main.GetType().GetField("serialPort1", Hidden).GetValue(main);
        }

        /// <summary>Raises DataReceived for the form's port until the form is disposed.</summary>
        public static void Attach(Form main)
        {
            SerialPort port = PortOf(main);
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", Hidden, null,
                new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Hidden, null,
                new object[] { SerialData.Chars }, null);
            Thread events = new Thread(() =>
            {
                while (!main.IsDisposed)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                            raise.Invoke(port, new[] { chars });
                    }
                    catch (Exception)
                    {
                        // The port closed between the check and the read: wait for the next open.
                    }
                    Thread.Sleep(10);
                }
            });
            events.IsBackground = true;
            events.Start();
        }

        [STAThread]
        static void Main()
        {
            EventHandler attach = null;
            attach = (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is CID_Setup.Main)
                    {
                        Application.Idle -= attach;
                        Attach(form);
                        return;
                    }
                }
            };
            Application.Idle += attach;
            typeof(CID_Setup.Main).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
