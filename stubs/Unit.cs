// Stand-in for the caller-ID display unit, on the far end of the virtual serial line. It keeps
// the unit's settings, changes them by the commands CID_Setup sends, prints each command it
// receives, answers #GET, #L and #M1, and sends each number typed on its standard input as an
// incoming call.
using System;
using System.IO.Ports;
using System.Threading;

namespace CID_Setup.Stubs
{
    static class Unit
    {
        static readonly string[] Terminators = { "\r\n", "\n", "\r", "\n\r", "" };

        // The designer's starting state, with the PHE format.
        static string format = "PHE", terminator = "T1", sendHash = "N1", minLength = "6";
        static string showLength = "S0", dropZero = "D0", suspend = "U1";
        static string lengthFeature = "LN1", smartReconnect = "SM1", lineDetect = "YLN", fiveSeconds = "N5S";

        static readonly object state = new object();

        static void Main(string[] args)
        {
            SerialPort port = new SerialPort(args[0], 115200);
            port.NewLine = "\n";
            port.Open();
            Thread calls = new Thread(() =>
            {
                string number;
                while ((number = Console.ReadLine()) != null)
                {
                    if (number.Trim().Length == 0)
                        continue;
                    lock (state)
                        port.Write(number.Trim() + (sendHash == "N1" ? "#" : "")
                            + Terminators[terminator[1] - '1']);
                }
            });
            calls.IsBackground = true;
            calls.Start();
            while (true)
            {
                string command = port.ReadLine();
                Console.WriteLine("received: " + command);
                lock (state)
                {
                    string answer = Apply(command);
                    if (answer != null)
                        port.Write(answer + "\r\n");
                }
            }
        }

        static string Flip(string value, string on, string off)
        {
            return value == on ? off : on;
        }

        /// <summary>Changes the settings by one command; returns the answer line, if any.</summary>
        static string Apply(string command)
        {
            switch (command)
            {
                case "#GET":
                    return "~" + string.Join(",", format, terminator, sendHash, minLength, showLength,
                        dropZero, suspend, lengthFeature, smartReconnect, lineDetect, fiveSeconds);
                case "#L": return "Line status: " + (lineDetect == "NLN" ? "detection off" : "line connected");
                case "#M1": return "Model: CID stand-in unit";
                case "#TH": lengthFeature = Flip(lengthFeature, "LN1", "LN0"); return null;
                case "H": format = "PHO"; return null;
                case "C": format = "PHE"; return null;
                case "A": format = "PSE"; return null;
                case "B": format = "PMO"; return null;
                case "D": format = "P03"; return null;
                case "d": format = "PAL"; return null;
                case "a": format = "PSF"; return null;
                case "h": format = "PBA"; return null;
                case "N": sendHash = "N1"; return null;
                case "O": sendHash = "N0"; return null;
                case "Z": showLength = "S1"; return null;
                case "X": showLength = "S0"; return null;
                case "E": dropZero = "D1"; return null;
                case "F": dropZero = "D0"; return null;
                case "S": suspend = Flip(suspend, "U1", "U0"); return null;
                case "Q": smartReconnect = Flip(smartReconnect, "SM1", "SM0"); return null;
                case "t": lineDetect = Flip(lineDetect, "NLN", "YLN"); return null;
                case "u": fiveSeconds = Flip(fiveSeconds, "N5S", "Y5S"); return null;
            }
            if (command.Length == 1 && command[0] >= 'I' && command[0] <= 'M')
                terminator = "T" + (command[0] - 'I' + 1);
            else if (command.Length == 2 && command[0] == 'P')
                minLength = command.Substring(1);
            return null;
        }
    }
}
