/*
 * Lets a user open a serial port to a device, send it short text commands from buttons, checkboxes
 * and radio buttons, and read whatever the device sends back in a scrolling log. On connect the
 * form restores saved choices from Settings1, raises readsettings and sends #GET, so the next
 * reply line is parsed by Takesetting into the format highlight and the option controls; at other
 * times serialPort1_DataReceived appends incoming text to the log as it is. Serial events arrive
 * on a worker thread and reach the controls only through BeginInvoke. The dontsend field is raised
 * while controls are set from saved or received state, so their change handlers do not echo
 * commands back to the device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace CID_Setup
{
    public partial class Main : Form
    {

        /// <summary>
        /// Wraps si_dreceived so the serial worker thread can post text for the log onto the UI
        /// thread with BeginInvoke.
        /// </summary>
        private delegate void setTextdeleg(string sertext);

        /// <summary>
        /// Shared guard for every change handler that sends a command: handlers send only while it
        /// is 0, and the sync methods raise it to 10 around programmatic changes. CheckedChanged
        /// fires synchronously inside the Checked assignment on the UI thread, so raising it before
        /// and clearing it after silences exactly those changes. Any nonzero value acts the same.
        /// </summary>
        private int dontsend = 0;
        /// <summary>
        /// Each of these delegate types carries one string to a UI-thread method; Takesetting posts
        /// one per parsed field, so each group of controls is updated by its own queued call.
        /// </summary>
        private delegate void ButtonColor(string BC);
        private delegate void Setbuttons(string serbutton);
        private delegate void ShowNum(string shnum);
        private delegate void MinNum(string minnumb);
        private delegate void NumLength(string numbl);
        private delegate void Delzero(string dz);
        private delegate void Suspend(string sp);
        private delegate void TtakeS(string Tts);
        private delegate void Wlength(string wl);
        private delegate void Scon(string smrt);
        private delegate void NolAct(string nlact);
        private delegate void T5second(string tfive);
        /// <summary>
        /// Written on the UI thread by buttonconnect_Click and read on the serial worker thread, so
        /// it is volatile to make the worker see the latest value.
        /// </summary>
        private volatile int readsettings = 0;
        public Main()
        {
            InitializeComponent();

        }

        private void Main_Load(object sender, EventArgs e)
        {

            // Every command control except buttonYear and buttonDel lives in panel1, so disabling
            // it blocks those sends until buttonconnect_Click opens the port and enables it again.
            panel1.Enabled = false;
            buttondis.Enabled = false;
            buttonBanic.BackColor = Color.WhiteSmoke;
            buttonTorfe.BackColor = Color.WhiteSmoke;
            buttonHeliya.BackColor = Color.WhiteSmoke;
            buttonP2.BackColor = Color.WhiteSmoke;
            buttonP3.BackColor = Color.WhiteSmoke;
            buttonPn.BackColor = Color.WhiteSmoke;
            buttonALM.BackColor = Color.WhiteSmoke;
            // The handler is attached once here rather than on each connect, so reconnecting after
            // buttondis_Click does not add a second subscription and double every received chunk.
            serialPort1.DataReceived +=
                      new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
            // Any failure in the port scan or in reading Settings1 is swallowed so the form still
            // opens, at worst with an empty list.
            try
            {
                List<string> PLIST = new List<string>();
                comboBox1.Items.Clear();
                string[] ports = SerialPort.GetPortNames();
                foreach (string port in ports)
                {
                    PLIST.Add(port);
                }
                // The sort is by string, not by number, so COM10 sorts before COM2.
                PLIST.Sort();
                comboBox1.Items.AddRange(PLIST.ToArray());
                // With no ports there is nothing to select, and the saved COMPORT is still restored.
                if (comboBox1.Items.Count > 0)
                    comboBox1.SelectedIndex = 0;
                // The saved port name overrides the selection just made; if it names a port not in
                // the list, the box still shows that text and buttonconnect_Click tries to open
                // it.
                Settings1 appset = new Settings1();
                comboBox1.Text = appset.COMPORT;

            }
            catch
            {
            }
            // Gives the connect button focus so the first Enter or Space press clicks it.
            buttonconnect.Select();

        }
        /// <summary>
        /// Highlights the button for a three-letter format code in Coral and resets the other seven
        /// to WhiteSmoke, so at most one format button stands out. The mapping matches the click
        /// handlers: PHO buttonTorfe (command H), PHE buttonHeliya (C), PSE buttonP2 (A), PMO
        /// buttonP3 (B), P03 buttonPn (D), PAL buttonALM (d), PSF buttonSaffron (a), PBA
        /// buttonBanic (h). An unknown code matches no case and leaves every color as it was.
        /// </summary>
        private void BColor(string BCR)
        {
            switch (BCR)
            {
                case "PHO":
                    buttonTorfe.BackColor = Color.Coral;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PHE":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.Coral;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PSE":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.Coral;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PMO":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.Coral;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "P03":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.Coral;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PAL":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.Coral;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PSF":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.Coral;
                    buttonBanic.BackColor = Color.WhiteSmoke;
                    break;
                case "PBA":
                    buttonTorfe.BackColor = Color.WhiteSmoke;
                    buttonHeliya.BackColor = Color.WhiteSmoke;
                    buttonP2.BackColor = Color.WhiteSmoke;
                    buttonP3.BackColor = Color.WhiteSmoke;
                    buttonPn.BackColor = Color.WhiteSmoke;
                    buttonALM.BackColor = Color.WhiteSmoke;
                    buttonSaffron.BackColor = Color.WhiteSmoke;
                    buttonBanic.BackColor = Color.Coral;
                    break;
            }

        }


        /// <summary>
        /// Appends a chunk to the read-only log, then puts the caret at the end and scrolls to it
        /// so the newest text stays in view. It touches a control, so it must run on the UI thread;
        /// the serial handler and Takesetting reach it only through BeginInvoke.
        /// </summary>
        private void si_dreceived(string dd)
        {
            textBoxCID.Text += dd;
            textBoxCID.SelectionStart = textBoxCID.Text.Length;
            textBoxCID.ScrollToCaret();
        }
        private void SETBUTTONS(string bt)
        {
            // Raising dontsend first keeps each radio button's CheckedChanged from writing its
            // command back to the device and re-saving Terminator while the UI only mirrors what
            // the device reported.
            dontsend = 10;
            switch (bt)
            {
                case "T1":
                    radioButtonELF.Checked = true;
                    radioButtonLF.Checked = false;
                    radioButtonEnter.Checked = false;
                    radioButtonLFEn.Checked = false;
                    radioButtonNone.Checked = false;
                    break;
                case "T2":
                    radioButtonELF.Checked = false;
                    radioButtonLF.Checked = true;
                    radioButtonEnter.Checked = false;
                    radioButtonLFEn.Checked = false;
                    radioButtonNone.Checked = false;
                    break;
                case "T3":
                    radioButtonELF.Checked = false;
                    radioButtonLF.Checked = false;
                    radioButtonEnter.Checked = true;
                    radioButtonLFEn.Checked = false;
                    radioButtonNone.Checked = false;
                    break;
                case "T4":
                    radioButtonLFEn.Checked = true;
                    radioButtonELF.Checked = false;
                    radioButtonLF.Checked = false;
                    radioButtonEnter.Checked = false;
                    radioButtonNone.Checked = false;
                    break;
                case "T5":
                    radioButtonNone.Checked = true;
                    radioButtonLFEn.Checked = false;
                    radioButtonELF.Checked = false;
                    radioButtonLF.Checked = false;
                    radioButtonEnter.Checked = false;
                    break;
            }
            // Cleared even for an unknown code, so user clicks send commands again once this
            // returns.
            dontsend = 0;
        }
        /// <summary>
        /// "N1" selects radioButtonsend and any other value selects radioButtondont, matching RADIO
        /// 1 and 2 and the N and O commands; with dontsend raised, neither handler sends or saves.
        /// </summary>
        private void SETSHOWN(string nt)
        {
            dontsend = 10;
            if (nt == "N1")
            {
                radioButtondont.Checked = false;
                radioButtonsend.Checked = true;
            }
            else
            {
                radioButtondont.Checked = true;
                radioButtonsend.Checked = false;
            }
            dontsend = 0;
        }
        /// <summary>
        /// Shows the one-digit minimum length from the record in comboBoxMin; the value only goes
        /// back to the device when buttonMinno is clicked, as "P" plus the digit.
        /// </summary>
        private void MINNUM(string minb)
        {
            dontsend = 10;
            comboBoxMin.Text = minb;
            dontsend = 0;
        }
        /// <summary>
        /// "S1" checks checkBoxNum and anything else clears it; with dontsend raised,
        /// checkBoxNum_CheckedChanged does not send Z or X.
        /// </summary>
        private void NUMLTH(string nl)
        {
            dontsend = 10;
            if (nl == "S1")
                checkBoxNum.Checked = true;

            else
                checkBoxNum.Checked = false;
            dontsend = 0;
        }
        /// <summary>
        /// "D1" checks checkBoxZero and any other code clears it, without sending E or F back.
        /// </summary>
        private void DELZ(string dz)
        {
            dontsend = 10;
            if (dz == "D1")
                checkBoxZero.Checked = true;

            else
                checkBoxZero.Checked = false;

            dontsend = 0;
        }
        /// <summary>
        /// "U1" checks checkBoxsus. The guard matters most for boxes like this one:
        /// checkBoxsus_CheckedChanged sends "S" whichever way the box changes, so an unguarded sync
        /// would send a command right after the setting was read.
        /// </summary>
        private void SUSP(string sp)
        {
            dontsend = 10;
            if (sp == "U1")
                checkBoxsus.Checked = true;

            else
                checkBoxsus.Checked = false;
            dontsend = 0;
        }
        /// <summary>
        /// Inverted sense: "LN1" clears checkBoxLength and any other code checks it. Its handler
        /// sends the same "#TH" both ways, so the box has to mirror the device, and the dontsend
        /// guard keeps this sync silent.
        /// </summary>
        private void WOLNTH(string wl)
        {
            dontsend = 10;
            if (wl == "LN1")
                checkBoxLength.Checked = false;

            else
                checkBoxLength.Checked = true;
            dontsend = 0;
        }
        /// <summary>
        /// Also inverted: "SM1" clears checkBoxReset and anything else checks it; without the guard
        /// its handler would send "Q".
        /// </summary>
        private void SMARTCON(string smrt)
        {
            dontsend = 10;
            if (smrt == "SM1")
                checkBoxReset.Checked = false;
            else
                checkBoxReset.Checked = true;
            dontsend = 0;
        }
        /// <summary>
        /// "NLN" clears checkBoxNoline and any other code checks it; without the guard
        /// checkBoxNoline_CheckedChanged would send "t".
        /// </summary>
        private void NOLINE(string nline)
        {
            dontsend = 10;
            if (nline == "NLN")
                checkBoxNoline.Checked = false;

            else
                checkBoxNoline.Checked = true;

            dontsend = 0;

        }

        /// <summary>
        /// "N5S" clears checkBox5S and any other code checks it; the guard stops
        /// checkBox5S_CheckedChanged from sending "u".
        /// </summary>
        private void T5S(string t5sec)
        {
            dontsend = 10;
            if (t5sec == "N5S")
                checkBox5S.Checked = false;

            else
                checkBox5S.Checked = true;

            dontsend = 0;

        }
        /// <summary>
        /// Runs on the serial port's worker thread, so every control update is marshalled to the UI
        /// thread with BeginInvoke. While readsettings is nonzero a reply is read whole up to the
        /// newline and parsed as a settings record; otherwise whatever bytes have arrived are
        /// appended to the log as they are. Exceptions are swallowed here, so a read failure drops
        /// that chunk without any message.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                string indata;
                // readsettings is set only by buttonconnect_Click around the #GET request. Reading
                // by line keeps the settings record in one piece, so Takesetting never sees a
                // partial record. readsettings is read once, so a line read as settings is parsed
                // as settings even if readsettings is cleared while ReadLine waits.
                int reading = readsettings;
                if (reading != 0)
                    indata = serialPort1.ReadLine();
                else
                    indata = serialPort1.ReadExisting();
                if (reading != 0)
                {
                    this.BeginInvoke(new TtakeS(this.Takesetting), indata);
                }
                else
                {
                    this.BeginInvoke(new setTextdeleg(this.si_dreceived), indata);
                }
                indata = null;

            }
            catch { }




        }
        /// <summary>
        /// Parses one settings line. After the format code, fields are cut from the front, one per
        /// comma, and each is read at a fixed width (2, 2, 1, 2, 2, 2, 3, 3, 3, 3 characters) and
        /// posted to its sync method. For example "x~PHO,T1,N1,6,S1,D1,U1,LN1,SM1,NLN,N5S" yields
        /// PHO, then T1, N1, 6, S1, D1, U1, LN1, SM1, NLN and N5S in that order. It runs on the UI
        /// thread, so its posted calls run after it returns, in posting order.
        /// </summary>
        private void Takesetting(string Sr)
        {
            // The three characters after the last '~' are taken as the format code. An unknown
            // code leaves the format buttons unchanged.
            int LC = Sr.LastIndexOf("~");
            string Ts;
            if (LC != -1)
            {
                Ts = Sr.Substring(LC + 1, 3);
                switch (Ts)
                {
                    case "PHO":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: HOLOO.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PHE":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: DEFAULT.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PSE":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: C.P.E.D.S.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PMO":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: CID Monitor.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "P03":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: 3");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PAL":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: OLD.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PSF":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: Saffron.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;
                    case "PBA":
                        this.BeginInvoke(new setTextdeleg(this.si_dreceived), "\r\nFormat: Banic.");
                        this.BeginInvoke(new ButtonColor(this.BColor), Ts);
                        break;

                }
            }
            // This first IndexOf searches the whole line, so everything up to the first comma,
            // including the '~' and the format code, is dropped before the terminator field. With
            // no comma, or a comma at index 0, this block is skipped, Sr never advances, and every
            // later block is skipped too.
            int LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                // Steps past the comma so the field starts right after it.
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                // Only the leading characters are kept, so the rest of the record after this field
                // is ignored for it.
                Ts = Sr.Substring(0, 2);
                this.BeginInvoke(new Setbuttons(this.SETBUTTONS), Ts);
            }

            // Each later block repeats the same step on the shortened Sr: find the next comma,
            // drop through it, read the next field. The blocks must keep this order because the
            // record is positional.
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                Ts = Sr.Substring(0, 2);
                this.BeginInvoke(new ShowNum(this.SETSHOWN), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                // The minimum-length field is the only one a single character wide: from
                // "6,S1,..." only "6" is taken.
                Ts = Sr.Substring(0, 1);
                this.BeginInvoke(new MinNum(this.MINNUM), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                Ts = Sr.Substring(0, 2);
                this.BeginInvoke(new NumLength(this.NUMLTH), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;


                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);

                Ts = Sr.Substring(0, 2);
                this.BeginInvoke(new Delzero(this.DELZ), Ts);

            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                Ts = Sr.Substring(0, 2);
                this.BeginInvoke(new Suspend(this.SUSP), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                // From here the fields are three characters wide, matching codes such as LN1, SM1,
                // NLN and N5S.
                Ts = Sr.Substring(0, 3);
                this.BeginInvoke(new Wlength(this.WOLNTH), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                Ts = Sr.Substring(0, 3);
                this.BeginInvoke(new Scon(this.SMARTCON), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                Ts = Sr.Substring(0, 3);
                this.BeginInvoke(new NolAct(this.NOLINE), Ts);
            }
            LS = Sr.IndexOf(",");
            if (LS > 0)
            {
                LS++;
                if (Sr.Length > LS)
                    Sr = Sr.Substring(LS, Sr.Length - LS);
                // The last field has no comma after it and is found through the comma before it;
                // the fixed width keeps any trailing '\r' that ReadLine leaves out of the code.
                Ts = Sr.Substring(0, 3);
                this.BeginInvoke(new T5second(this.T5S), Ts);
            }
            // Leaves dontsend at 0 when parsing ends; each posted sync method raises and clears it
            // again when it runs.
            dontsend = 0;

        }

        private void buttonconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The port name is whatever is typed or selected in comboBox1, so a name not in
                // the scanned list is still tried, and any failure lands in the catch below.
                serialPort1.PortName = comboBox1.Text;
                // The two recording boxes override the baud combo, checkBoxREC first, so with both
                // checked the rate is 1843200. Otherwise comboBox2.Text goes through int.Parse,
                // and non-numeric text throws FormatException and ends in the error box before the
                // port opens.
                if(checkBoxREC.Checked)
                serialPort1.BaudRate = 1843200;
                else
                {
                    if (checkBoxRecfull.Checked)
                        serialPort1.BaudRate = 2000000;
                    else
                        serialPort1.BaudRate = int.Parse(comboBox2.Text);
                }
                // Everything after Open needs a live port; if Open throws, nothing below runs, so
                // COMPORT is not saved and panel1 stays disabled.
                serialPort1.Open();
                Settings1 appset = new Settings1();
                // Only the port name is stored here; the baud rate is not saved.
                appset.COMPORT = comboBox1.Text;
                dontsend = 10;
                // RADIO 1 restores radioButtonsend; any other value restores radioButtondont.
                if (appset.RADIO == 1)
                {
                    radioButtondont.Checked = false;
                    radioButtonsend.Checked = true;
                }
                else
                {
                    radioButtondont.Checked = true;
                    radioButtonsend.Checked = false;
                }
                switch (appset.Terminator)
                {
                    case 1:
                        radioButtonELF.Checked = true;
                        radioButtonLF.Checked = false;
                        radioButtonEnter.Checked = false;
                        radioButtonLFEn.Checked = false;
                        radioButtonNone.Checked = false;
                        break;
                    case 2:
                        radioButtonELF.Checked = false;
                        radioButtonLF.Checked = true;
                        radioButtonEnter.Checked = false;
                        radioButtonLFEn.Checked = false;
                        radioButtonNone.Checked = false;
                        break;
                    case 3:
                        radioButtonELF.Checked = false;
                        radioButtonLF.Checked = false;
                        radioButtonEnter.Checked = true;
                        radioButtonLFEn.Checked = false;
                        radioButtonNone.Checked = false;
                        break;
                    case 4:
                        radioButtonLFEn.Checked = true;
                        radioButtonELF.Checked = false;
                        radioButtonLF.Checked = false;
                        radioButtonEnter.Checked = false;
                        radioButtonNone.Checked = false;
                        break;
                    case 5:
                        radioButtonNone.Checked = true;
                        radioButtonLFEn.Checked = false;
                        radioButtonELF.Checked = false;
                        radioButtonLF.Checked = false;
                        radioButtonEnter.Checked = false;
                        break;
                }
                // While the port is open, buttonUpdate and the two baud-override boxes are locked
                // because they only take effect at connect time; buttondis_Click unlocks them.
                buttonUpdate.Enabled = false;
                checkBoxREC.Enabled = false;
              
                appset.Save();
                panel1.Enabled = true;
                buttonconnect.Enabled = false;
                buttondis.Enabled = true;
                buttondis.Select();
                checkBoxRecfull.Enabled = false;
                // readsettings must be raised before #GET goes out so the reply is read as a line
                // and parsed. The 500 ms sleep blocks the UI thread while the reply arrives. The
                // queued UI updates run only after this method returns.
                readsettings = 10;
                // WriteLine appends the port's NewLine string after "#GET", as it does for every
                // command this form sends.
                serialPort1.WriteLine("#GET");
                Thread.Sleep(500);
                // Once readsettings is cleared, later traffic from the unit is shown raw in the log
                // again.
                readsettings = 0;
                // Cleared only after the request, so user changes send commands again once this
                // handler returns.
                dontsend = 0;


            }
            catch (Exception Ex)
            {
                // The full exception text, stack trace included, follows the message.
                MessageBox.Show("خطا در ارتباط با درگاه سریال:" + Ex.ToString());

            }

        }

        /// <summary>
        /// Returns the form to its disconnected state. The port is closed first, so if Close
        /// throws, the controls stay as they were while connected and the error is shown.
        /// </summary>
        private void buttondis_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.Close();
                panel1.Enabled = false;
                buttondis.Enabled = false;
                buttonconnect.Enabled = true;
                buttonUpdate.Enabled = true;
                checkBoxREC.Enabled = true;
                checkBoxRecfull.Enabled = true;
                buttonconnect.Select();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("خطا در ارتباط با درگاه سریال:" + Ex.ToString());

            }
        }

        /// <summary>
        /// Sends "H" to select a format and highlights buttonTorfe just as BColor does for "PHO".
        /// The write comes first, so if it throws the colors stay unchanged; the highlight shows
        /// what was sent, not a reply from the device.
        /// </summary>
        private void buttonTorfe_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("H");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.Coral;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;
            }
            catch
            {
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing and the one gaining the check, so only
        /// the newly checked one acts: this one sends "O" and stores RADIO 2. The write comes
        /// before Save, so a failed write, such as while disconnected, also skips saving.
        /// </summary>
        private void radioButtondont_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    dontsend = 0;
                    Settings1 appset = new Settings1();
                    if (radioButtondont.Checked)
                    {
                        serialPort1.WriteLine("O");
                        appset.RADIO = 2;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Counterpart of radioButtondont: sends "N" and stores RADIO 1, which buttonconnect_Click
        /// restores on the next connect.
        /// </summary>
        private void radioButtonsend_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    dontsend = 0;
                    Settings1 appset = new Settings1();
                    if (radioButtonsend.Checked)
                    {
                        serialPort1.WriteLine("N");
                        appset.RADIO = 1;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only the on-screen log is cleared; nothing is sent to the device.
        /// </summary>
        private void buttonclear_Click(object sender, EventArgs e)
        {
            textBoxCID.Clear();


        }

        /// <summary>
        /// Closes the port if it is open; errors are swallowed so a failing Close does not show up
        /// as an error while the form closes.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                    serialPort1.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as buttonTorfe_Click with command "A" and buttonP2, matching code PSE in
        /// BColor.
        /// </summary>
        private void buttonP2_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("A");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.Coral;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern with command "B" and buttonP3, matching code PMO.
        /// </summary>
        private void buttonP3_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("B");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.Coral;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern with command "C" and buttonHeliya, matching code PHE.
        /// </summary>
        private void buttonHeliya_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("C");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.Coral;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern with uppercase "D" and buttonPn, matching code P03.
        /// </summary>
        private void buttonPn_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.WriteLine("D");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.Coral;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "I" and stores Terminator 1 when CR+LF becomes checked; as with the other four
        /// terminator buttons, the Checked test makes only the newly selected button act.
        /// </summary>
        private void radioButtonELF_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {

                    Settings1 appset = new Settings1();
                    if (radioButtonELF.Checked)
                    {
                        serialPort1.WriteLine("I");
                        appset.Terminator = 1;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "J" and stores Terminator 2 for LF.
        /// </summary>
        private void radioButtonLF_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {

                    Settings1 appset = new Settings1();
                    if (radioButtonLF.Checked)
                    {
                        serialPort1.WriteLine("J");
                        appset.Terminator = 2;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "K" and stores Terminator 3 for CR.
        /// </summary>
        private void radioButtonEnter_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {

                    Settings1 appset = new Settings1();
                    if (radioButtonEnter.Checked)
                    {
                        serialPort1.WriteLine("K");
                        appset.Terminator = 3;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "L" and stores Terminator 4 for LF+CR.
        /// </summary>
        private void radioButtonLFEn_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {

                    Settings1 appset = new Settings1();
                    if (radioButtonLFEn.Checked)
                    {
                        serialPort1.WriteLine("L");
                        appset.Terminator = 4;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "M" and stores Terminator 5 for no terminator.
        /// </summary>
        private void radioButtonNone_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {

                    Settings1 appset = new Settings1();
                    if (radioButtonNone.Checked)
                    {
                        serialPort1.WriteLine("M");
                        appset.Terminator = 5;
                        appset.Save();
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A key marked as handled is dropped, so only digits and control keys such as Backspace
        /// reach the box; pasted text gets past this, which is why TextChanged checks again.
        /// </summary>
        private void textBoxYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Catches what KeyPress cannot, such as pasted letters or a digit string too long for int:
        /// "99999999999" exceeds int.MaxValue, so TryParse fails and the message is shown. An empty
        /// box shows nothing.
        /// </summary>
        private void textBoxYear_TextChanged(object sender, EventArgs e)
        {
            if (textBoxYear.Text.Length > 0)
            {
                int num;
                if (int.TryParse(textBoxYear.Text, out num))
                {

                }
                else
                {
                    MessageBox.Show(".لطفاً فقط عدد وارد کنید");
                }
            }
        }

        /// <summary>
        /// buttonYear sits on the form outside panel1, so it can be clicked while disconnected, and
        /// buttondis.Enabled serves as the connected flag. The check counts characters, so exactly
        /// four digits go out as "Y" followed by them, while three or five digits show the message
        /// instead.
        /// </summary>
        private void buttonYear_Click(object sender, EventArgs e)
        {
            if (buttondis.Enabled)
            {
                try
                {
                    string YsS = textBoxYear.Text;
                    if (YsS.Length == 4)
                        serialPort1.WriteLine("Y" + YsS);
                    else
                        MessageBox.Show("سال دستگاه را به میلادی و 4 رقمی وارد کنید ");

                }
                catch
                {
                }
            }
            else
                MessageBox.Show(".لطفاً پس از اتصال به دستگاه، اقدام کنید");
        }

        /// <summary>
        /// Warns while a non-numeric baud rate is typed; the warning does not block, and int.Parse
        /// in buttonconnect_Click is where such text finally fails.
        /// </summary>
        private void comboBox2_TextChanged(object sender, EventArgs e)
        {
            if (comboBox2.Text.Length > 0)
            {
                int num;
                if (int.TryParse(comboBox2.Text, out num))
                {

                }
                else
                {
                    MessageBox.Show(".لطفاً فقط عدد وارد کنید");
                }
            }
        }

        /// <summary>
        /// Sends "Z" when checked and "X" when cleared, so the command names the new state instead
        /// of toggling it.
        /// </summary>
        private void checkBoxNum_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (dontsend == 0)
                {
                    if (checkBoxNum.Checked)
                        serialPort1.WriteLine("Z");
                    else
                        serialPort1.WriteLine("X");
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// buttonDel sits on the form outside panel1, so panel1.Enabled is checked here as the
        /// connected flag. The text itself, not the parsed number, is sent: "3" goes out as "R3".
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (panel1.Enabled)
            {
                try
                {
                    int num;
                    if (int.TryParse(comboBoxDel.Text, out num))
                    {
                        if (num < 10)
                            serialPort1.WriteLine("R" + comboBoxDel.Text);
                        else
                            MessageBox.Show(".لطفاً عدد کمتر از 10 وارد کنید");
                    }
                    else
                    {
                        MessageBox.Show(".لطفاً فقط عدد کمتر از 10 وارد کنید");
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "#L"; the answer is not parsed but arrives as ordinary data and is appended to the
        /// log, since readsettings is 0 after connect.
        /// </summary>
        private void buttonsitl_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.WriteLine("#L");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "#M1"; any reply likewise shows up in the log as it arrives.
        /// </summary>
        private void buttonModel_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.WriteLine("#M1");

            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "E" when checked and "F" when cleared, the state DELZ mirrors from "D1".
        /// </summary>
        private void checkBoxZero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (dontsend == 0)
                {
                    if (checkBoxZero.Checked)
                        serialPort1.WriteLine("E");
                    else
                        serialPort1.WriteLine("F");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sits inside panel1, so it cannot be clicked while disconnected and needs no connection
        /// check. The designer default "6" is sent as "P6"; non-numbers and values of 10 or more
        /// show a message instead.
        /// </summary>
        private void buttonMinno_Click(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (int.TryParse(comboBoxMin.Text, out num))
                {
                    if (num < 10)
                        serialPort1.WriteLine("P" + comboBoxMin.Text);
                    else
                        MessageBox.Show(".لطفاً عدد کمتر از 10 وارد کنید");
                }
                else
                {
                    MessageBox.Show(".لطفاً فقط عدد کمتر از 10 وارد کنید");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rescans ports the same way Main_Load does, but without restoring the saved port and
        /// without a try/catch. It is disabled while connected, so the list cannot change under an
        /// open port.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            List<string> PLIST = new List<string>();
            comboBox1.Items.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                PLIST.Add(port);
            }
            PLIST.Sort();
            comboBox1.Items.AddRange(PLIST.ToArray());
            // This guards the empty case, so an empty port list just leaves the box empty.
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;

        }

        /// <summary>
        /// The same "S" is sent for checking and for clearing; the box matches the device only
        /// because SUSP sets it from the settings record on connect.
        /// </summary>
        private void checkBoxsus_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    serialPort1.WriteLine("S");

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same pattern with lowercase "d" for buttonALM, kept distinct from buttonPn's uppercase
        /// "D"; matches code PAL.
        /// </summary>
        private void buttonALM_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("d");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.Coral;
                buttonSaffron.BackColor = Color.WhiteSmoke;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern with lowercase "a" for buttonSaffron, distinct from buttonP2's "A"; matches
        /// code PSF.
        /// </summary>
        private void buttonSaffron_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("a");
                buttonBanic.BackColor = Color.WhiteSmoke;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.Coral;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "#TH" both ways; WOLNTH keeps the box in step on connect.
        /// </summary>
        private void checkBoxLength_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    serialPort1.WriteLine("#TH");

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same pattern with lowercase "h" for buttonBanic, distinct from buttonTorfe's "H";
        /// matches code PBA.
        /// </summary>
        private void buttonBanic_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.WriteLine("h");
                buttonBanic.BackColor = Color.Coral;
                buttonTorfe.BackColor = Color.WhiteSmoke;
                buttonHeliya.BackColor = Color.WhiteSmoke;
                buttonP2.BackColor = Color.WhiteSmoke;
                buttonP3.BackColor = Color.WhiteSmoke;
                buttonPn.BackColor = Color.WhiteSmoke;
                buttonALM.BackColor = Color.WhiteSmoke;
                buttonSaffron.BackColor = Color.WhiteSmoke;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "Q" both ways; SMARTCON keeps the box in step on connect.
        /// </summary>
        private void checkBoxReset_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    serialPort1.WriteLine("Q");

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same filter as the year box: only digits and control keys get through.
        /// </summary>
        private void textBoxTimer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Warns for values above 255 and for text that will not parse; the warning neither clears
        /// nor blocks the value.
        /// </summary>
        private void textBoxTimer_TextChanged(object sender, EventArgs e)
        {
            if (textBoxTimer.Text.Length > 0)
            {
                int num;
                if (int.TryParse(textBoxTimer.Text, out num))
                {
                    if (num > 255)
                        MessageBox.Show(".حداکثر مقدار قابل قبول 255 است");
                }
                else
                {
                    MessageBox.Show(".لطفاً فقط عدد وارد کنید");
                }
            }
        }

        /// <summary>
        /// Values under 255 are left-padded with zeros to three characters as typed, so "5" goes
        /// out as "V:005" and "42" as "V:042"; other input shows a message instead.
        /// </summary>
        private void buttonTimer_Click(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (int.TryParse(textBoxTimer.Text, out num))
                {
                    if (num < 255)
                        serialPort1.WriteLine("V:" + textBoxTimer.Text.PadLeft(3, '0'));
                    else
                        MessageBox.Show(".لطفاً عدد کمتر از 255 وارد کنید");
                }
                else
                {
                    MessageBox.Show(".لطفاً فقط عدد کمتر از 255 وارد کنید");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends "t" both ways; NOLINE keeps the box in step on connect.
        /// </summary>
        private void checkBoxNoline_CheckedChanged(object sender, EventArgs e)
        {

            if (dontsend == 0)
            {
                try
                {
                    serialPort1.WriteLine("t");

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends "u" both ways; T5S keeps the box in step on connect.
        /// </summary>
        private void checkBox5S_CheckedChanged(object sender, EventArgs e)
        {
            if (dontsend == 0)
            {
                try
                {
                    serialPort1.WriteLine("u");

                }
                catch
                {
                }
            }
        }
    }


}
