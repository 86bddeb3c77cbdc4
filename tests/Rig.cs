using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CID_Setup.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CID_Setup.Tests
{
    /// <summary>
    /// One Main form on its own socat pty pair. The test holds the unit's end of the line: every
    /// line Main writes is collected, and "#GET" is answered with Reply.
    /// </summary>
    sealed class Rig : IDisposable
    {
        public readonly string AppPort;
        /// <summary>The answer to "#GET"; by default the designer's starting state.</summary>
        public volatile string Reply = "~PHE,T1,N1,6,S0,D0,U1,LN1,SM1,YLN,N5S";
        public readonly Main Main;
        readonly string line = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process socat;
        readonly SerialPort unit;
        readonly BlockingCollection<string> received = new BlockingCollection<string>();

        public Rig()
        {
            ApplicationSettingsBase saved = Settings();
            saved.Reset();
            Directory.CreateDirectory(line);
            AppPort = Path.Combine(line, "cid");
            string unitPort = Path.Combine(line, "unit");
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + AppPort + " pty,raw,echo=0,link=" + unitPort);
            while (!File.Exists(AppPort) || !File.Exists(unitPort))
                Thread.Sleep(20);
            saved["COMPORT"] = AppPort;
            saved.Save();
            unit = new SerialPort(unitPort, 115200) { NewLine = "\n", ReadTimeout = 100 };
            unit.Open();
            new Thread(Listen) { IsBackground = true }.Start();
            // Main as the program shows it, with the pair's port as the one saved at the last connect.
            Main = new Main();
            Main.Show();
            SerialEvents.Attach(Main);
            Pump();
        }

        void Listen()
        {
            while (unit.IsOpen)
            {
                try
                {
                    string sent = unit.ReadLine();
                    received.Add(sent);
                    if (sent == "#GET")
                        unit.Write(Reply + "\r\n");
                }
                catch (Exception)
                {
                    // A read timeout, or the port closed at the end of the test.
                }
            }
        }

        public static ApplicationSettingsBase Settings()
        {
            return (ApplicationSettingsBase)Activator.CreateInstance(typeof(Main).Assembly.GetType("CID_Setup.Settings1"));
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Main.Controls.Find(name, true).Single();
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void Connect()
        {
            Click("buttonconnect");
            Pump();
        }

        /// <summary>Runs the form's queued work for a while, as the message loop would.</summary>
        public static void Pump(int milliseconds = 300)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The lines that reached the unit since the last call.</summary>
        public List<string> Sent()
        {
            Pump();
            List<string> lines = new List<string>();
            string sent;
            while (received.TryTake(out sent))
                lines.Add(sent);
            return lines;
        }

        /// <summary>Sends text from the unit to Main.</summary>
        public void FromUnit(string text)
        {
            unit.Write(text);
            Pump();
        }

        /// <summary>Runs act, closing each message box it shows; returns how many it showed.</summary>
        public static int Boxes(Action act)
        {
            int shown = 0;
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Main)).ToList())
                {
                    shown++;
                    box.Close();
                }
            };
            closer.Start();
            act();
            Pump(200);
            closer.Dispose();
            return shown;
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            unit.Close();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(line, true);
        }
    }
}
