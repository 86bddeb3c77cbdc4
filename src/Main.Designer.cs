namespace CID_Setup
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxCID;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button buttonconnect;
        private System.Windows.Forms.Button buttondis;
        private System.Windows.Forms.Label labelcom;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Button buttonTorfe;
        private System.Windows.Forms.GroupBox groupBoxNsign;
        private System.Windows.Forms.RadioButton radioButtondont;
        private System.Windows.Forms.RadioButton radioButtonsend;
        private System.Windows.Forms.Panel panel1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button buttonclear;
        private System.Windows.Forms.Button buttonP3;
        private System.Windows.Forms.Button buttonP2;
        private System.Windows.Forms.GroupBox groupBoxEndc;
        private System.Windows.Forms.RadioButton radioButtonELF;
        private System.Windows.Forms.RadioButton radioButtonLF;
        private System.Windows.Forms.RadioButton radioButtonEnter;
        private System.Windows.Forms.RadioButton radioButtonLFEn;
        private System.Windows.Forms.TextBox textBoxYear;
        private System.Windows.Forms.Button buttonYear;
        private System.Windows.Forms.Button buttonHeliya;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBaud;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.CheckBox checkBoxNum;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.ComboBox comboBoxDel;
        private System.Windows.Forms.Button buttonsitl;
        private System.Windows.Forms.Button buttonModel;
        private System.Windows.Forms.CheckBox checkBoxZero;
        private System.Windows.Forms.Button buttonPn;
        private System.Windows.Forms.Button buttonMinno;
        private System.Windows.Forms.ComboBox comboBoxMin;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.CheckBox checkBoxsus;
        private System.Windows.Forms.Button buttonALM;
        private System.Windows.Forms.Button buttonSaffron;
        private System.Windows.Forms.CheckBox checkBoxREC;
        private System.Windows.Forms.CheckBox checkBoxLength;
        private System.Windows.Forms.Button buttonBanic;
        private System.Windows.Forms.CheckBox checkBoxReset;
        private System.Windows.Forms.Button buttonTimer;
        private System.Windows.Forms.TextBox textBoxTimer;
        private System.Windows.Forms.CheckBox checkBoxNoline;
        private System.Windows.Forms.CheckBox checkBox5S;
        private System.Windows.Forms.CheckBox checkBoxRecfull;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.textBoxCID = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.buttonconnect = new System.Windows.Forms.Button();
            this.buttondis = new System.Windows.Forms.Button();
            this.labelcom = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelFormat = new System.Windows.Forms.Label();
            this.groupBoxNsign = new System.Windows.Forms.GroupBox();
            this.radioButtondont = new System.Windows.Forms.RadioButton();
            this.radioButtonsend = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox5S = new System.Windows.Forms.CheckBox();
            this.checkBoxNoline = new System.Windows.Forms.CheckBox();
            this.buttonTimer = new System.Windows.Forms.Button();
            this.textBoxTimer = new System.Windows.Forms.TextBox();
            this.checkBoxReset = new System.Windows.Forms.CheckBox();
            this.buttonBanic = new System.Windows.Forms.Button();
            this.checkBoxLength = new System.Windows.Forms.CheckBox();
            this.buttonSaffron = new System.Windows.Forms.Button();
            this.buttonALM = new System.Windows.Forms.Button();
            this.checkBoxsus = new System.Windows.Forms.CheckBox();
            this.buttonMinno = new System.Windows.Forms.Button();
            this.comboBoxMin = new System.Windows.Forms.ComboBox();
            this.buttonPn = new System.Windows.Forms.Button();
            this.checkBoxZero = new System.Windows.Forms.CheckBox();
            this.buttonsitl = new System.Windows.Forms.Button();
            this.buttonModel = new System.Windows.Forms.Button();
            this.checkBoxNum = new System.Windows.Forms.CheckBox();
            this.buttonHeliya = new System.Windows.Forms.Button();
            this.groupBoxEndc = new System.Windows.Forms.GroupBox();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.radioButtonLFEn = new System.Windows.Forms.RadioButton();
            this.radioButtonELF = new System.Windows.Forms.RadioButton();
            this.radioButtonLF = new System.Windows.Forms.RadioButton();
            this.radioButtonEnter = new System.Windows.Forms.RadioButton();
            this.buttonP3 = new System.Windows.Forms.Button();
            this.buttonP2 = new System.Windows.Forms.Button();
            this.buttonclear = new System.Windows.Forms.Button();
            this.buttonTorfe = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.buttonYear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBaud = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.buttonDel = new System.Windows.Forms.Button();
            this.comboBoxDel = new System.Windows.Forms.ComboBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.checkBoxREC = new System.Windows.Forms.CheckBox();
            this.checkBoxRecfull = new System.Windows.Forms.CheckBox();
            this.groupBoxNsign.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxEndc.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxCID
            // 
            this.textBoxCID.AcceptsReturn = true;
            this.textBoxCID.AcceptsTab = true;
            this.textBoxCID.AllowDrop = true;
            this.textBoxCID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBoxCID.Location = new System.Drawing.Point(5, 188);
            this.textBoxCID.MinimumSize = new System.Drawing.Size(600, 400);
            this.textBoxCID.Multiline = true;
            this.textBoxCID.Name = "textBoxCID";
            this.textBoxCID.ReadOnly = true;
            this.textBoxCID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxCID.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCID.Size = new System.Drawing.Size(854, 407);
            this.textBoxCID.TabIndex = 4;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateTimePicker1.CalendarForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dateTimePicker1.Location = new System.Drawing.Point(665, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 30);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // buttonconnect
            // 
            this.buttonconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonconnect.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonconnect.ForeColor = System.Drawing.Color.DarkGreen;
            this.buttonconnect.Location = new System.Drawing.Point(12, 12);
            this.buttonconnect.Name = "buttonconnect";
            this.buttonconnect.Size = new System.Drawing.Size(142, 38);
            this.buttonconnect.TabIndex = 0;
            this.buttonconnect.Text = "ارتباط با دستگاه";
            this.buttonconnect.UseVisualStyleBackColor = true;
            this.buttonconnect.Click += new System.EventHandler(this.buttonconnect_Click);
            // 
            // buttondis
            // 
            this.buttondis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttondis.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttondis.ForeColor = System.Drawing.Color.DarkRed;
            this.buttondis.Location = new System.Drawing.Point(12, 70);
            this.buttondis.Name = "buttondis";
            this.buttondis.Size = new System.Drawing.Size(142, 38);
            this.buttondis.TabIndex = 1;
            this.buttondis.Text = "قطع ارتباط با دستگاه";
            this.buttondis.UseVisualStyleBackColor = true;
            this.buttondis.Click += new System.EventHandler(this.buttondis_Click);
            // 
            // labelcom
            // 
            this.labelcom.AutoSize = true;
            this.labelcom.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelcom.Location = new System.Drawing.Point(175, 19);
            this.labelcom.Name = "labelcom";
            this.labelcom.Size = new System.Drawing.Size(122, 24);
            this.labelcom.TabIndex = 4;
            this.labelcom.Text = "انتخاب درگاه سریال:";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownHeight = 220;
            this.comboBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Location = new System.Drawing.Point(303, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox1.Size = new System.Drawing.Size(90, 26);
            this.comboBox1.TabIndex = 2;
            // 
            // labelFormat
            // 
            this.labelFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFormat.AutoSize = true;
            this.labelFormat.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFormat.Location = new System.Drawing.Point(711, 9);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(146, 24);
            this.labelFormat.TabIndex = 2;
            this.labelFormat.Text = "انتخاب پیکربندی مناسب:";
            // 
            // groupBoxNsign
            // 
            this.groupBoxNsign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxNsign.Controls.Add(this.radioButtondont);
            this.groupBoxNsign.Controls.Add(this.radioButtonsend);
            this.groupBoxNsign.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBoxNsign.Location = new System.Drawing.Point(5, 39);
            this.groupBoxNsign.Name = "groupBoxNsign";
            this.groupBoxNsign.Size = new System.Drawing.Size(156, 100);
            this.groupBoxNsign.TabIndex = 3;
            this.groupBoxNsign.TabStop = false;
            this.groupBoxNsign.Text = "انتخاب #:";
            // 
            // radioButtondont
            // 
            this.radioButtondont.AutoSize = true;
            this.radioButtondont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtondont.Location = new System.Drawing.Point(49, 64);
            this.radioButtondont.Name = "radioButtondont";
            this.radioButtondont.Size = new System.Drawing.Size(101, 28);
            this.radioButtondont.TabIndex = 1;
            this.radioButtondont.Text = "عدم ارسال #";
            this.radioButtondont.UseVisualStyleBackColor = true;
            this.radioButtondont.CheckedChanged += new System.EventHandler(this.radioButtondont_CheckedChanged);
            // 
            // radioButtonsend
            // 
            this.radioButtonsend.AutoSize = true;
            this.radioButtonsend.Checked = true;
            this.radioButtonsend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonsend.Location = new System.Drawing.Point(77, 31);
            this.radioButtonsend.Name = "radioButtonsend";
            this.radioButtonsend.Size = new System.Drawing.Size(73, 28);
            this.radioButtonsend.TabIndex = 0;
            this.radioButtonsend.TabStop = true;
            this.radioButtonsend.Text = "ارسال #";
            this.radioButtonsend.UseVisualStyleBackColor = true;
            this.radioButtonsend.CheckedChanged += new System.EventHandler(this.radioButtonsend_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.panel1.Controls.Add(this.checkBox5S);
            this.panel1.Controls.Add(this.checkBoxNoline);
            this.panel1.Controls.Add(this.buttonTimer);
            this.panel1.Controls.Add(this.textBoxTimer);
            this.panel1.Controls.Add(this.checkBoxReset);
            this.panel1.Controls.Add(this.buttonBanic);
            this.panel1.Controls.Add(this.checkBoxLength);
            this.panel1.Controls.Add(this.buttonSaffron);
            this.panel1.Controls.Add(this.buttonALM);
            this.panel1.Controls.Add(this.checkBoxsus);
            this.panel1.Controls.Add(this.buttonMinno);
            this.panel1.Controls.Add(this.comboBoxMin);
            this.panel1.Controls.Add(this.buttonPn);
            this.panel1.Controls.Add(this.checkBoxZero);
            this.panel1.Controls.Add(this.buttonsitl);
            this.panel1.Controls.Add(this.buttonModel);
            this.panel1.Controls.Add(this.checkBoxNum);
            this.panel1.Controls.Add(this.buttonHeliya);
            this.panel1.Controls.Add(this.groupBoxEndc);
            this.panel1.Controls.Add(this.buttonP3);
            this.panel1.Controls.Add(this.buttonP2);
            this.panel1.Controls.Add(this.buttonclear);
            this.panel1.Controls.Add(this.groupBoxNsign);
            this.panel1.Controls.Add(this.buttonTorfe);
            this.panel1.Controls.Add(this.textBoxCID);
            this.panel1.Controls.Add(this.labelFormat);
            this.panel1.Location = new System.Drawing.Point(3, 114);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(862, 598);
            this.panel1.TabIndex = 5;
            // 
            // checkBox5S
            // 
            this.checkBox5S.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox5S.AutoSize = true;
            this.checkBox5S.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox5S.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBox5S.Location = new System.Drawing.Point(537, 39);
            this.checkBox5S.Name = "checkBox5S";
            this.checkBox5S.Size = new System.Drawing.Size(140, 28);
            this.checkBox5S.TabIndex = 26;
            this.checkBox5S.Text = "اتصال خودکار 5 ثانیه";
            this.checkBox5S.UseVisualStyleBackColor = true;
            this.checkBox5S.CheckedChanged += new System.EventHandler(this.checkBox5S_CheckedChanged);
            // 
            // checkBoxNoline
            // 
            this.checkBoxNoline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxNoline.AutoSize = true;
            this.checkBoxNoline.Checked = true;
            this.checkBoxNoline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNoline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNoline.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxNoline.Location = new System.Drawing.Point(9, 12);
            this.checkBoxNoline.Name = "checkBoxNoline";
            this.checkBoxNoline.Size = new System.Drawing.Size(152, 28);
            this.checkBoxNoline.TabIndex = 25;
            this.checkBoxNoline.Text = "فعالسازی تشخیص خط";
            this.checkBoxNoline.UseVisualStyleBackColor = true;
            this.checkBoxNoline.CheckedChanged += new System.EventHandler(this.checkBoxNoline_CheckedChanged);
            // 
            // buttonTimer
            // 
            this.buttonTimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTimer.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonTimer.Location = new System.Drawing.Point(230, 8);
            this.buttonTimer.Name = "buttonTimer";
            this.buttonTimer.Size = new System.Drawing.Size(147, 32);
            this.buttonTimer.TabIndex = 24;
            this.buttonTimer.Text = "زمان اتصال مجدد درگاه:";
            this.buttonTimer.UseVisualStyleBackColor = true;
            this.buttonTimer.Click += new System.EventHandler(this.buttonTimer_Click);
            // 
            // textBoxTimer
            // 
            this.textBoxTimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTimer.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBoxTimer.Location = new System.Drawing.Point(170, 9);
            this.textBoxTimer.Name = "textBoxTimer";
            this.textBoxTimer.Size = new System.Drawing.Size(54, 32);
            this.textBoxTimer.TabIndex = 23;
            this.textBoxTimer.Text = "0";
            this.textBoxTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTimer.TextChanged += new System.EventHandler(this.textBoxTimer_TextChanged);
            this.textBoxTimer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTimer_KeyPress);
            // 
            // checkBoxReset
            // 
            this.checkBoxReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxReset.AutoSize = true;
            this.checkBoxReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxReset.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxReset.Location = new System.Drawing.Point(383, 39);
            this.checkBoxReset.Name = "checkBoxReset";
            this.checkBoxReset.Size = new System.Drawing.Size(148, 28);
            this.checkBoxReset.TabIndex = 22;
            this.checkBoxReset.Text = "اتصال خودکار نیم ثانیه";
            this.checkBoxReset.UseVisualStyleBackColor = true;
            this.checkBoxReset.CheckedChanged += new System.EventHandler(this.checkBoxReset_CheckedChanged);
            // 
            // buttonBanic
            // 
            this.buttonBanic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBanic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBanic.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonBanic.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBanic.Location = new System.Drawing.Point(428, 73);
            this.buttonBanic.Name = "buttonBanic";
            this.buttonBanic.Size = new System.Drawing.Size(72, 69);
            this.buttonBanic.TabIndex = 21;
            this.buttonBanic.Text = " بانیک (1200)";
            this.buttonBanic.UseVisualStyleBackColor = true;
            this.buttonBanic.Click += new System.EventHandler(this.buttonBanic_Click);
            // 
            // checkBoxLength
            // 
            this.checkBoxLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxLength.AutoSize = true;
            this.checkBoxLength.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxLength.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxLength.Location = new System.Drawing.Point(583, 153);
            this.checkBoxLength.Name = "checkBoxLength";
            this.checkBoxLength.Size = new System.Drawing.Size(154, 28);
            this.checkBoxLength.TabIndex = 20;
            this.checkBoxLength.Text = "حذف امکان طول شماره";
            this.checkBoxLength.UseVisualStyleBackColor = true;
            this.checkBoxLength.CheckedChanged += new System.EventHandler(this.checkBoxLength_CheckedChanged);
            // 
            // buttonSaffron
            // 
            this.buttonSaffron.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaffron.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaffron.Location = new System.Drawing.Point(598, 110);
            this.buttonSaffron.Name = "buttonSaffron";
            this.buttonSaffron.Size = new System.Drawing.Size(84, 32);
            this.buttonSaffron.TabIndex = 19;
            this.buttonSaffron.Text = "Saffron";
            this.buttonSaffron.UseVisualStyleBackColor = true;
            this.buttonSaffron.Click += new System.EventHandler(this.buttonSaffron_Click);
            // 
            // buttonALM
            // 
            this.buttonALM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonALM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonALM.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonALM.Location = new System.Drawing.Point(373, 73);
            this.buttonALM.Name = "buttonALM";
            this.buttonALM.Size = new System.Drawing.Size(49, 69);
            this.buttonALM.TabIndex = 18;
            this.buttonALM.Text = "قالب قدیمی";
            this.buttonALM.UseVisualStyleBackColor = true;
            this.buttonALM.Click += new System.EventHandler(this.buttonALM_Click);
            // 
            // checkBoxsus
            // 
            this.checkBoxsus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxsus.AutoSize = true;
            this.checkBoxsus.Checked = true;
            this.checkBoxsus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxsus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxsus.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxsus.Location = new System.Drawing.Point(12, 149);
            this.checkBoxsus.Name = "checkBoxsus";
            this.checkBoxsus.Size = new System.Drawing.Size(56, 28);
            this.checkBoxsus.TabIndex = 17;
            this.checkBoxsus.Text = "تعلیق";
            this.checkBoxsus.UseVisualStyleBackColor = true;
            this.checkBoxsus.CheckedChanged += new System.EventHandler(this.checkBoxsus_CheckedChanged);
            // 
            // buttonMinno
            // 
            this.buttonMinno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonMinno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinno.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonMinno.Location = new System.Drawing.Point(433, 147);
            this.buttonMinno.Name = "buttonMinno";
            this.buttonMinno.Size = new System.Drawing.Size(144, 35);
            this.buttonMinno.TabIndex = 16;
            this.buttonMinno.Text = "حداقل طول شماره";
            this.buttonMinno.UseVisualStyleBackColor = true;
            this.buttonMinno.Click += new System.EventHandler(this.buttonMinno_Click);
            // 
            // comboBoxMin
            // 
            this.comboBoxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxMin.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxMin.FormattingEnabled = true;
            this.comboBoxMin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBoxMin.Location = new System.Drawing.Point(383, 149);
            this.comboBoxMin.Name = "comboBoxMin";
            this.comboBoxMin.Size = new System.Drawing.Size(44, 32);
            this.comboBoxMin.TabIndex = 15;
            this.comboBoxMin.Text = "6";
            // 
            // buttonPn
            // 
            this.buttonPn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPn.Location = new System.Drawing.Point(688, 111);
            this.buttonPn.Name = "buttonPn";
            this.buttonPn.Size = new System.Drawing.Size(79, 31);
            this.buttonPn.TabIndex = 14;
            this.buttonPn.Text = "قالب 3";
            this.buttonPn.UseVisualStyleBackColor = true;
            this.buttonPn.Click += new System.EventHandler(this.buttonPn_Click);
            // 
            // checkBoxZero
            // 
            this.checkBoxZero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxZero.AutoSize = true;
            this.checkBoxZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxZero.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxZero.Location = new System.Drawing.Point(684, 43);
            this.checkBoxZero.Name = "checkBoxZero";
            this.checkBoxZero.Size = new System.Drawing.Size(169, 28);
            this.checkBoxZero.TabIndex = 13;
            this.checkBoxZero.Text = "حذف صفر از ابتدای شماره";
            this.checkBoxZero.UseVisualStyleBackColor = true;
            this.checkBoxZero.CheckedChanged += new System.EventHandler(this.checkBoxZero_CheckedChanged);
            // 
            // buttonsitl
            // 
            this.buttonsitl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonsitl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonsitl.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonsitl.Location = new System.Drawing.Point(240, 145);
            this.buttonsitl.Name = "buttonsitl";
            this.buttonsitl.Size = new System.Drawing.Size(127, 33);
            this.buttonsitl.TabIndex = 12;
            this.buttonsitl.Text = "وضعیت خطوط";
            this.buttonsitl.UseVisualStyleBackColor = true;
            this.buttonsitl.Click += new System.EventHandler(this.buttonsitl_Click);
            // 
            // buttonModel
            // 
            this.buttonModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonModel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModel.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonModel.Location = new System.Drawing.Point(103, 146);
            this.buttonModel.Name = "buttonModel";
            this.buttonModel.Size = new System.Drawing.Size(131, 32);
            this.buttonModel.TabIndex = 11;
            this.buttonModel.Text = "نمایش مدل دستگاه";
            this.buttonModel.UseVisualStyleBackColor = true;
            this.buttonModel.Click += new System.EventHandler(this.buttonModel_Click);
            // 
            // checkBoxNum
            // 
            this.checkBoxNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxNum.AutoSize = true;
            this.checkBoxNum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNum.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxNum.Location = new System.Drawing.Point(548, 13);
            this.checkBoxNum.Name = "checkBoxNum";
            this.checkBoxNum.Size = new System.Drawing.Size(129, 28);
            this.checkBoxNum.TabIndex = 10;
            this.checkBoxNum.Text = "نمایش طول شماره";
            this.checkBoxNum.UseVisualStyleBackColor = true;
            this.checkBoxNum.CheckedChanged += new System.EventHandler(this.checkBoxNum_CheckedChanged);
            // 
            // buttonHeliya
            // 
            this.buttonHeliya.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHeliya.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonHeliya.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonHeliya.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHeliya.Location = new System.Drawing.Point(773, 73);
            this.buttonHeliya.Name = "buttonHeliya";
            this.buttonHeliya.Size = new System.Drawing.Size(80, 69);
            this.buttonHeliya.TabIndex = 9;
            this.buttonHeliya.Text = "حالت پیش فرض";
            this.buttonHeliya.UseVisualStyleBackColor = true;
            this.buttonHeliya.Click += new System.EventHandler(this.buttonHeliya_Click);
            // 
            // groupBoxEndc
            // 
            this.groupBoxEndc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEndc.Controls.Add(this.radioButtonNone);
            this.groupBoxEndc.Controls.Add(this.radioButtonLFEn);
            this.groupBoxEndc.Controls.Add(this.radioButtonELF);
            this.groupBoxEndc.Controls.Add(this.radioButtonLF);
            this.groupBoxEndc.Controls.Add(this.radioButtonEnter);
            this.groupBoxEndc.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBoxEndc.Location = new System.Drawing.Point(167, 39);
            this.groupBoxEndc.Name = "groupBoxEndc";
            this.groupBoxEndc.Size = new System.Drawing.Size(200, 100);
            this.groupBoxEndc.TabIndex = 7;
            this.groupBoxEndc.TabStop = false;
            this.groupBoxEndc.Text = "تعریف پایان دهنده:";
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.AutoSize = true;
            this.radioButtonNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonNone.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButtonNone.Location = new System.Drawing.Point(124, 71);
            this.radioButtonNone.Name = "radioButtonNone";
            this.radioButtonNone.Size = new System.Drawing.Size(63, 24);
            this.radioButtonNone.TabIndex = 4;
            this.radioButtonNone.TabStop = true;
            this.radioButtonNone.Text = "None";
            this.radioButtonNone.UseVisualStyleBackColor = true;
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.radioButtonNone_CheckedChanged);
            // 
            // radioButtonLFEn
            // 
            this.radioButtonLFEn.AutoSize = true;
            this.radioButtonLFEn.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButtonLFEn.Location = new System.Drawing.Point(20, 47);
            this.radioButtonLFEn.Name = "radioButtonLFEn";
            this.radioButtonLFEn.Size = new System.Drawing.Size(71, 24);
            this.radioButtonLFEn.TabIndex = 3;
            this.radioButtonLFEn.TabStop = true;
            this.radioButtonLFEn.Text = "LF+CR";
            this.radioButtonLFEn.UseVisualStyleBackColor = true;
            this.radioButtonLFEn.CheckedChanged += new System.EventHandler(this.radioButtonLFEn_CheckedChanged);
            // 
            // radioButtonELF
            // 
            this.radioButtonELF.AutoSize = true;
            this.radioButtonELF.Checked = true;
            this.radioButtonELF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonELF.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButtonELF.Location = new System.Drawing.Point(20, 25);
            this.radioButtonELF.Name = "radioButtonELF";
            this.radioButtonELF.Size = new System.Drawing.Size(70, 24);
            this.radioButtonELF.TabIndex = 2;
            this.radioButtonELF.TabStop = true;
            this.radioButtonELF.Text = "CR+LF";
            this.radioButtonELF.UseVisualStyleBackColor = true;
            this.radioButtonELF.CheckedChanged += new System.EventHandler(this.radioButtonELF_CheckedChanged);
            // 
            // radioButtonLF
            // 
            this.radioButtonLF.AutoSize = true;
            this.radioButtonLF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonLF.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButtonLF.Location = new System.Drawing.Point(144, 47);
            this.radioButtonLF.Name = "radioButtonLF";
            this.radioButtonLF.Size = new System.Drawing.Size(43, 24);
            this.radioButtonLF.TabIndex = 1;
            this.radioButtonLF.Text = "LF";
            this.radioButtonLF.UseVisualStyleBackColor = true;
            this.radioButtonLF.CheckedChanged += new System.EventHandler(this.radioButtonLF_CheckedChanged);
            // 
            // radioButtonEnter
            // 
            this.radioButtonEnter.AutoSize = true;
            this.radioButtonEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonEnter.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radioButtonEnter.Location = new System.Drawing.Point(140, 25);
            this.radioButtonEnter.Name = "radioButtonEnter";
            this.radioButtonEnter.Size = new System.Drawing.Size(47, 24);
            this.radioButtonEnter.TabIndex = 0;
            this.radioButtonEnter.Text = "CR";
            this.radioButtonEnter.UseVisualStyleBackColor = true;
            this.radioButtonEnter.CheckedChanged += new System.EventHandler(this.radioButtonEnter_CheckedChanged);
            // 
            // buttonP3
            // 
            this.buttonP3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonP3.Location = new System.Drawing.Point(503, 73);
            this.buttonP3.Name = "buttonP3";
            this.buttonP3.Size = new System.Drawing.Size(89, 69);
            this.buttonP3.TabIndex = 6;
            this.buttonP3.Text = "CID Monitoring (57600)";
            this.buttonP3.UseVisualStyleBackColor = true;
            this.buttonP3.Click += new System.EventHandler(this.buttonP3_Click);
            // 
            // buttonP2
            // 
            this.buttonP2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonP2.Location = new System.Drawing.Point(598, 73);
            this.buttonP2.Name = "buttonP2";
            this.buttonP2.Size = new System.Drawing.Size(84, 31);
            this.buttonP2.TabIndex = 5;
            this.buttonP2.Text = "سپیدز";
            this.buttonP2.UseVisualStyleBackColor = true;
            this.buttonP2.Click += new System.EventHandler(this.buttonP2_Click);
            // 
            // buttonclear
            // 
            this.buttonclear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonclear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonclear.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonclear.Location = new System.Drawing.Point(778, 145);
            this.buttonclear.Name = "buttonclear";
            this.buttonclear.Size = new System.Drawing.Size(75, 35);
            this.buttonclear.TabIndex = 1;
            this.buttonclear.Text = "پاکسازی";
            this.buttonclear.UseVisualStyleBackColor = true;
            this.buttonclear.Click += new System.EventHandler(this.buttonclear_Click);
            // 
            // buttonTorfe
            // 
            this.buttonTorfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTorfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTorfe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTorfe.Location = new System.Drawing.Point(688, 73);
            this.buttonTorfe.Name = "buttonTorfe";
            this.buttonTorfe.Size = new System.Drawing.Size(79, 31);
            this.buttonTorfe.TabIndex = 0;
            this.buttonTorfe.Text = "نرم افزار هلو";
            this.buttonTorfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTorfe.UseVisualStyleBackColor = true;
            this.buttonTorfe.Click += new System.EventHandler(this.buttonTorfe_Click);
            // 
            // textBoxYear
            // 
            this.textBoxYear.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBoxYear.Location = new System.Drawing.Point(780, 50);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(85, 32);
            this.textBoxYear.TabIndex = 7;
            this.textBoxYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxYear.TextChanged += new System.EventHandler(this.textBoxYear_TextChanged);
            this.textBoxYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxYear_KeyPress);
            // 
            // buttonYear
            // 
            this.buttonYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYear.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonYear.Location = new System.Drawing.Point(608, 50);
            this.buttonYear.Name = "buttonYear";
            this.buttonYear.Size = new System.Drawing.Size(166, 32);
            this.buttonYear.TabIndex = 8;
            this.buttonYear.Text = "به هنگام سازی سال دستگاه:";
            this.buttonYear.UseVisualStyleBackColor = true;
            this.buttonYear.Click += new System.EventHandler(this.buttonYear_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(795, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "(به میلادی)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBaud
            // 
            this.labelBaud.AutoSize = true;
            this.labelBaud.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelBaud.Location = new System.Drawing.Point(399, 18);
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Size = new System.Drawing.Size(83, 24);
            this.labelBaud.TabIndex = 9;
            this.labelBaud.Text = "سرعت درگاه:";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.BackColor = System.Drawing.Color.LavenderBlush;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox2.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBox2.Location = new System.Drawing.Point(488, 13);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(86, 32);
            this.comboBox2.TabIndex = 10;
            this.comboBox2.Text = "115200";
            this.comboBox2.TextChanged += new System.EventHandler(this.comboBox2_TextChanged);
            // 
            // buttonDel
            // 
            this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDel.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonDel.Location = new System.Drawing.Point(380, 73);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(144, 32);
            this.buttonDel.TabIndex = 11;
            this.buttonDel.Text = "حذف از انتهای شماره:";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // comboBoxDel
            // 
            this.comboBoxDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxDel.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBoxDel.FormattingEnabled = true;
            this.comboBoxDel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBoxDel.Location = new System.Drawing.Point(530, 74);
            this.comboBoxDel.Name = "comboBoxDel";
            this.comboBoxDel.Size = new System.Drawing.Size(44, 32);
            this.comboBoxDel.TabIndex = 12;
            this.comboBoxDel.Text = "0";
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Font = new System.Drawing.Font("B Mitra", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.buttonUpdate.Location = new System.Drawing.Point(179, 47);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(141, 35);
            this.buttonUpdate.TabIndex = 13;
            this.buttonUpdate.Text = "به روز رسانی درگاهها";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // checkBoxREC
            // 
            this.checkBoxREC.AutoSize = true;
            this.checkBoxREC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxREC.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxREC.Location = new System.Drawing.Point(380, 45);
            this.checkBoxREC.Name = "checkBoxREC";
            this.checkBoxREC.Size = new System.Drawing.Size(91, 28);
            this.checkBoxREC.TabIndex = 14;
            this.checkBoxREC.Text = "ضبط مکالمه";
            this.checkBoxREC.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecfull
            // 
            this.checkBoxRecfull.AutoSize = true;
            this.checkBoxRecfull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxRecfull.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkBoxRecfull.Location = new System.Drawing.Point(483, 45);
            this.checkBoxRecfull.Name = "checkBoxRecfull";
            this.checkBoxRecfull.Size = new System.Drawing.Size(120, 28);
            this.checkBoxRecfull.TabIndex = 15;
            this.checkBoxRecfull.Text = "ضبط مکالمه کامل";
            this.checkBoxRecfull.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 724);
            this.Controls.Add(this.checkBoxRecfull);
            this.Controls.Add(this.checkBoxREC);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.comboBoxDel);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.labelBaud);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonYear);
            this.Controls.Add(this.textBoxYear);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.labelcom);
            this.Controls.Add(this.buttondis);
            this.Controls.Add(this.buttonconnect);
            this.Controls.Add(this.dateTimePicker1);
            this.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(670, 700);
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیم نمایشگر تلفن";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.groupBoxNsign.ResumeLayout(false);
            this.groupBoxNsign.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxEndc.ResumeLayout(false);
            this.groupBoxEndc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
