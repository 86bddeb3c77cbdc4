/*
 * Drives the Main form end to end through Rig, which joins it to a pty pair whose other end the
 * test reads and writes as the unit. Each test opens a fresh Rig and works the controls by clicks
 * or by setting Checked and Text. It then checks the lines that reached the unit through Sent, the
 * message boxes through Boxes, the saved settings through Settings, and the controls' own state.
 * Sent pumps and drains everything collected so far, so calling it right after a connect discards
 * the "#GET" every connect sends, and later calls hold only the lines of the steps that follow.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CID_Setup.Stubs;
using Xunit;

namespace CID_Setup.Tests
{
    public class MainTests
    {
        /// <summary>
        /// Index order matters: the output-format test pairs these buttons in turn with the letters
        /// H, C, A, B, D, d, a, h, so buttonSaffron, seventh, goes with "a".
        /// </summary>
        static readonly string[] FormatButtons =
            { "buttonTorfe", "buttonHeliya", "buttonP2", "buttonP3", "buttonPn", "buttonALM", "buttonSaffron", "buttonBanic" };

        /// <summary>
        /// The port box is expected to hold exactly the system's port names, sorted with the
        /// current culture's comparer.
        /// </summary>
        static string[] SortedPorts()
        {
            return SerialPort.GetPortNames().OrderBy(p => p, StringComparer.CurrentCulture).ToArray();
        }

        /// <summary>
        /// Passes only if the named button is Coral and every other format button is WhiteSmoke; a
        /// name outside FormatButtons requires all eight to be WhiteSmoke.
        /// </summary>
        static void AssertOnlyCoral(Rig rig, string button)
        {
            foreach (string other in FormatButtons)
                Assert.Equal(other == button ? Color.Coral : Color.WhiteSmoke, rig.Get<Button>(other).BackColor);
        }

        [Fact]
        public void Start_ListsPortsRestoresSavedPortAndStaysDisconnected()
        {
            using (Rig rig = new Rig())
            {
                Assert.Equal("تنظیم نمایشگر تلفن", rig.Main.Text);
                Assert.Equal(SortedPorts(), rig.Get<ComboBox>("comboBox1").Items.Cast<string>());
                // Rig saved its pty path as COMPORT before creating Main, so the box shows it as
                // restored.
                Assert.Equal(rig.AppPort, rig.Get<ComboBox>("comboBox1").Text);
                Assert.False(rig.Get<Panel>("panel1").Enabled);
                Assert.False(rig.Get<Button>("buttondis").Enabled);
            }
        }

        [Fact]
        public void RefreshPorts_RefillsThePortBox()
        {
            using (Rig rig = new Rig())
            {
                // A stale entry that matches no port, so the refresh must rebuild the list rather
                // than add to it.
                rig.Get<ComboBox>("comboBox1").Items.Add("COM99");
                rig.Click("buttonUpdate");
                Assert.Equal(SortedPorts(), rig.Get<ComboBox>("comboBox1").Items.Cast<string>());
            }
        }

        [Fact]
        public void Connect_ShowsSavedChoicesSendsGetAndShowsTheReply()
        {
            using (Rig rig = new Rig())
            {
                // Written after Main exists but before connecting, so the radio choices are read
                // at connect time: RADIO 2 picks radioButtondont and Terminator 4 picks
                // radioButtonLFEn, as the asserts right after the click show before Sent pumps the
                // reply in.
                var saved = Rig.Settings();
                saved["COMPORT"] = "COM1";
                saved["RADIO"] = 2;
                saved["Terminator"] = 4;
                saved.Save();
                // Set before the click, since the listener answers "#GET" with whatever Reply
                // holds when that line arrives.
                rig.Reply = "~PSF,T3,N1,7,S1,D1,U0,LN0,SM0,NLN,Y5S";
                rig.Click("buttonconnect");
                Assert.True(rig.Get<RadioButton>("radioButtondont").Checked);
                Assert.True(rig.Get<RadioButton>("radioButtonLFEn").Checked);
                Assert.Equal(new[] { "#GET" }, rig.Sent());
                // Connect saves the port shown in the box, which still holds the pty path, so the
                // COM1 written above is overwritten.
                Assert.Equal(rig.AppPort, Rig.Settings()["COMPORT"]);
                Assert.True(SerialEvents.PortOf(rig.Main).IsOpen);
                Assert.True(rig.Get<Panel>("panel1").Enabled);
                Assert.True(rig.Get<Button>("buttondis").Enabled);
                foreach (string locked in new[] { "buttonconnect", "buttonUpdate", "checkBoxREC", "checkBoxRecfull" })
                    Assert.False(rig.Get<Control>(locked).Enabled);
                // By now the reply has been applied: PSF lights buttonSaffron and logs its name,
                // T3 moves the terminator to radioButtonEnter, N1 selects radioButtonsend and 7
                // fills the minimum length, overriding the saved choices.
                AssertOnlyCoral(rig, "buttonSaffron");
                Assert.EndsWith("\r\nFormat: Saffron.", rig.Get<TextBox>("textBoxCID").Text);
                Assert.True(rig.Get<RadioButton>("radioButtonEnter").Checked);
                Assert.False(rig.Get<RadioButton>("radioButtonLFEn").Checked);
                Assert.True(rig.Get<RadioButton>("radioButtonsend").Checked);
                Assert.Equal("7", rig.Get<ComboBox>("comboBoxMin").Text);
                // Read in order, these seven boxes follow the reply's S1, D1, U0, LN0, SM0, NLN
                // and Y5S.
                Assert.Equal(new[] { true, true, false, true, true, false, true },
                    new[] { "checkBoxNum", "checkBoxZero", "checkBoxsus", "checkBoxLength", "checkBoxReset", "checkBoxNoline", "checkBox5S" }
                        .Select(box => rig.Get<CheckBox>(box).Checked));
            }
        }

        /// <summary>
        /// The speed box gives the baud rate unless a recording box is checked: checkBoxREC alone
        /// gives 1843200 and checkBoxRecfull alone 2000000; both checked at once is not covered.
        /// </summary>
        [Theory]
        [InlineData(false, false, 9600)]
        [InlineData(true, false, 1843200)]
        [InlineData(false, true, 2000000)]
        public void Connect_OpensAtTheBoxSpeedOrTheRecordingSpeed(bool record, bool recordFull, int speed)
        {
            using (Rig rig = new Rig())
            {
                rig.Get<ComboBox>("comboBox2").Text = "9600";
                rig.Get<CheckBox>("checkBoxREC").Checked = record;
                rig.Get<CheckBox>("checkBoxRecfull").Checked = recordFull;
                rig.Connect();
                Assert.True(SerialEvents.PortOf(rig.Main).IsOpen);
                Assert.Equal(speed, SerialEvents.PortOf(rig.Main).BaudRate);
            }
        }

        [Fact]
        public void Connect_ToAMissingPort_ShowsAnErrorAndStaysDisconnected()
        {
            using (Rig rig = new Rig())
            {
                // A path beside the pty link that does not exist, so opening it fails.
                rig.Get<ComboBox>("comboBox1").Text = rig.AppPort + ".missing";
                Assert.Equal(1, Rig.Boxes(() => rig.Click("buttonconnect")));
                Assert.False(SerialEvents.PortOf(rig.Main).IsOpen);
                Assert.False(rig.Get<Panel>("panel1").Enabled);
                Assert.True(rig.Get<Button>("buttonconnect").Enabled);
                // A failed open leaves the saved port as Rig wrote it.
                Assert.Equal(rig.AppPort, Rig.Settings()["COMPORT"]);
            }
        }

        [Fact]
        public void Disconnect_ClosesThePortAndUnlocksTheChoices_AndClosingTheWindowClosesIt()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Click("buttondis");
                Assert.False(SerialEvents.PortOf(rig.Main).IsOpen);
                Assert.False(rig.Get<Panel>("panel1").Enabled);
                Assert.False(rig.Get<Button>("buttondis").Enabled);
                foreach (string unlocked in new[] { "buttonconnect", "buttonUpdate", "checkBoxREC", "checkBoxRecfull" })
                    Assert.True(rig.Get<Control>(unlocked).Enabled);
                // Reconnects so that closing the window is checked with the port open.
                rig.Connect();
                rig.Main.Close();
                Assert.False(SerialEvents.PortOf(rig.Main).IsOpen);
            }
        }

        [Fact]
        public void Log_AppendsWhatTheUnitSendsAndClearEmptiesIt()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                TextBox log = rig.Get<TextBox>("textBoxCID");
                // The default reply's PHE format logs "Format: DEFAULT." with no line break after
                // it, so the unit's text follows directly; the caret must then sit at the end of
                // the log.
                rig.FromUnit("09121234567#\r\n");
                Assert.EndsWith("Format: DEFAULT.09121234567#\r\n", log.Text);
                Assert.Equal(log.Text.Length, log.SelectionStart);
                rig.Click("buttonclear");
                Assert.Equal("", log.Text);
            }
        }

        [Fact]
        public void OutputFormat_SendsItsLetterAndHighlightsOnlyItsButton()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                string letters = "HCABDdah";
                for (int i = 0; i < FormatButtons.Length; i++)
                {
                    rig.Click(FormatButtons[i]);
                    Assert.Equal(new[] { letters[i].ToString() }, rig.Sent());
                    AssertOnlyCoral(rig, FormatButtons[i]);
                }
            }
        }

        [Fact]
        public void HashAndTerminator_SendTheirLetterAndSaveTheChoice()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                // The default reply's N1 leaves radioButtonsend checked, so this is a real change:
                // its handler sends "O" and saves RADIO as 2.
                rig.Get<RadioButton>("radioButtondont").Checked = true;
                Assert.Equal(new[] { "O" }, rig.Sent());
                Assert.Equal(2, Rig.Settings()["RADIO"]);
                rig.Get<RadioButton>("radioButtonsend").Checked = true;
                Assert.Equal(new[] { "N" }, rig.Sent());
                Assert.Equal(1, Rig.Settings()["RADIO"]);
                // The default reply's T1 starts with radioButtonELF checked, so it comes last;
                // placed first it would already be checked and raise no change. Each step expects
                // a single line, so unchecking the previous button must send nothing.
                string[] order = { "radioButtonLF", "radioButtonEnter", "radioButtonLFEn", "radioButtonNone", "radioButtonELF" };
                string letters = "JKLMI";
                for (int i = 0; i < order.Length; i++)
                {
                    rig.Get<RadioButton>(order[i]).Checked = true;
                    Assert.Equal(new[] { letters[i].ToString() }, rig.Sent());
                    // The saved index is (i + 1) % 5 + 1: radioButtonLF at i = 0 saves 2 and
                    // radioButtonELF at i = 4 saves 1, the same numbers as the reply's Tn, where
                    // T3 selects radioButtonEnter and T5 radioButtonNone.
                    Assert.Equal((i + 1) % 5 + 1, Rig.Settings()["Terminator"]);
                }
            }
        }

        [Fact]
        public void NumberRules_SendTheirCommands()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                rig.Get<ComboBox>("comboBoxDel").Text = "3";
                rig.Click("buttonDel");
                rig.Get<ComboBox>("comboBoxMin").Text = "7";
                rig.Click("buttonMinno");
                // The default reply leaves these three unchecked, so both assignments change
                // state; checkBoxLength sends "#TH" either way, while the other two send one
                // letter per direction.
                foreach (string box in new[] { "checkBoxNum", "checkBoxZero", "checkBoxLength" })
                {
                    rig.Get<CheckBox>(box).Checked = true;
                    rig.Get<CheckBox>(box).Checked = false;
                }
                Assert.Equal(new[] { "R3", "P7", "Z", "X", "E", "F", "#TH", "#TH" }, rig.Sent());
            }
        }

        [Fact]
        public void LineAndReconnectOptions_SendTheirCommands()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                foreach (string box in new[] { "checkBoxsus", "checkBoxReset", "checkBoxNoline", "checkBox5S" })
                    rig.Get<CheckBox>(box).Checked = !rig.Get<CheckBox>(box).Checked;
                rig.Get<TextBox>("textBoxTimer").Text = "7";
                rig.Click("buttonTimer");
                // The timer value goes out zero-padded to three digits after "V:".
                Assert.Equal(new[] { "S", "Q", "t", "u", "V:007" }, rig.Sent());
            }
        }

        [Fact]
        public void DeviceYear_SendsTheYearWhileConnected()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                rig.Get<TextBox>("textBoxYear").Text = "2026";
                rig.Click("buttonYear");
                Assert.Equal(new[] { "Y2026" }, rig.Sent());
            }
        }

        [Fact]
        public void Questions_AskTheUnitAndItsAnswersReachTheLog()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                rig.Click("buttonsitl");
                rig.Click("buttonModel");
                // Rig's listener answers only "#GET", so the model answer is written by hand.
                Assert.Equal(new[] { "#L", "#M1" }, rig.Sent());
                rig.FromUnit("Model: CID\r\n");
                Assert.EndsWith("Model: CID\r\n", rig.Get<TextBox>("textBoxCID").Text);
            }
        }

        [Fact]
        public void SpeedBox_WarnsWhenNotANumber()
        {
            using (Rig rig = new Rig())
            {
                // Each change of the speed text is checked on its own: text gives one warning, a
                // number none.
                Assert.Equal(1, Rig.Boxes(() => rig.Get<ComboBox>("comboBox2").Text = "fast"));
                Assert.Equal(0, Rig.Boxes(() => rig.Get<ComboBox>("comboBox2").Text = "9600"));
            }
        }

        [Fact]
        public void Reply_WithAnUnknownFormat_LeavesTheFormatButtonsButSetsTheFields()
        {
            using (Rig rig = new Rig())
            {
                // XYZ matches no format, so no button lights and no Format line is logged, yet T5,
                // N0 and 4 still set radioButtonNone, radioButtondont and the minimum length.
                rig.Reply = "~XYZ,T5,N0,4,S0,D0,U1,LN1,SM1,YLN,N5S";
                rig.Connect();
                Assert.Equal(new[] { "#GET" }, rig.Sent());
                Assert.DoesNotContain("Format", rig.Get<TextBox>("textBoxCID").Text);
                Assert.DoesNotContain(FormatButtons, b => rig.Get<Button>(b).BackColor == Color.Coral);
                Assert.True(rig.Get<RadioButton>("radioButtonNone").Checked);
                Assert.True(rig.Get<RadioButton>("radioButtondont").Checked);
                Assert.Equal("4", rig.Get<ComboBox>("comboBoxMin").Text);
            }
        }

        [Fact]
        public void Year_IsRefusedWhenNotFourCharactersOrNotConnected()
        {
            using (Rig rig = new Rig())
            {
                // Four characters but no connection: refused with one box.
                rig.Get<TextBox>("textBoxYear").Text = "2026";
                Assert.Equal(1, Rig.Boxes(() => rig.Click("buttonYear")));
                rig.Connect();
                rig.Sent();
                // Connected but only three characters: one box and nothing sent.
                rig.Get<TextBox>("textBoxYear").Text = "226";
                Assert.Equal(1, Rig.Boxes(() => rig.Click("buttonYear")));
                Assert.Empty(rig.Sent());
            }
        }

        [Fact]
        public void DeleteDigitsAndMinimumLength_RefuseTenOrMoreAndText_AndDeleteDigitsNeedsAConnection()
        {
            using (Rig rig = new Rig())
            {
                rig.Get<ComboBox>("comboBoxDel").Text = "3";
                // Before connecting, Delete digits shows no box at all.
                Assert.Equal(0, Rig.Boxes(() => rig.Click("buttonDel")));
                rig.Connect();
                rig.Sent();
                foreach (string value in new[] { "10", "x" })
                {
                    rig.Get<ComboBox>("comboBoxDel").Text = value;
                    rig.Get<ComboBox>("comboBoxMin").Text = value;
                    // Both combos get the same value, so each value gives two boxes, one per
                    // button, for 10 and for text alike, and nothing reaches the unit.
                    Assert.Equal(2, Rig.Boxes(() => { rig.Click("buttonDel"); rig.Click("buttonMinno"); }));
                }
                Assert.Empty(rig.Sent());
            }
        }

        [Fact]
        public void Timer_Refuses255OrMore()
        {
            using (Rig rig = new Rig())
            {
                rig.Connect();
                rig.Sent();
                // 255 is refused with one box and nothing is sent; smaller values are not tried
                // here.
                rig.Get<TextBox>("textBoxTimer").Text = "255";
                Assert.Equal(1, Rig.Boxes(() => rig.Click("buttonTimer")));
                Assert.Empty(rig.Sent());
            }
        }
    }
}
