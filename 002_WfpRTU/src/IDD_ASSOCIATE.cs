/*
 * Lets the user view and edit a table of up to 40 event-to-action links kept in the device
 * object's ASSOCIATE.Event_Action array, where each slot packs an event code in its high byte and
 * an action code in its low byte. Read clears the list, calls ASSOCIATE.Read(), decodes each slot
 * whose low 16 bits are non-zero into an Event/Action row with loaddata, then zeroes the array.
 * Add, Delete and Clear change only the list. Save asks for confirmation, encodes the rows back
 * into the array with putdata, calls ASSOCIATE.Write(), zeroes the array and reports the result.
 * objMCU must be set before either button is pressed.
 */
using System;
using System.Windows.Forms;

namespace WfpRTU
{
    /// <summary>
    /// Between a Read and a Save the table lives only in listView1's rows, because both ReadData
    /// and WriteData zero Event_Action once they are done with it.
    /// </summary>
    public class IDD_ASSOCIATE : Form
    {
        /// <summary>
        /// Wired to Read_Click_1, which runs ReadData.
        /// </summary>
        private Button Read;
        /// <summary>
        /// Captioned "Save"; wired to Write_Click_1, which runs WriteData.
        /// </summary>
        private Button Write;
        private GroupBox groupBox2;
        /// <summary>
        /// Two columns, Event first and Action second; putdata reads them back as SubItems[0] and
        /// SubItems[1], so the column order must stay as it is.
        /// </summary>
        private ListView listView1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private Button addbtn2;
        private Label label4;
        private Label label3;
        private GroupBox groupBox1;
        /// <summary>
        /// Action choices; the selected text becomes a row's Action cell and must match a case
        /// label in putdata to be encoded.
        /// </summary>
        private ComboBox comboBox2;
        /// <summary>
        /// Event choices; the selected text becomes a row's Event cell and is trimmed before
        /// matching in putdata.
        /// </summary>
        private ComboBox comboBox1;
        private Button deletebtn1;
        private Button addbtn1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Device object whose ASSOCIATE table this form reads and writes; a null value makes Read
        /// or Save throw inside the try blocks, which shows the "Data format error" message.
        /// </summary>
        private MODBUS.RemoteMCU _objMCU;
        /// <summary>
        /// Result of the last ASSOCIATE.Read or Write; (MODBUSRESULT)0 is treated as success.
        /// </summary>
        private MODBUS.MODBUSRESULT _ret;

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers: Read_Click_1 and Write_Click_1 on
        /// the two bottom buttons, addbtn1_Click, deletebtn1_Click and addbtn2_Click on the list
        /// buttons, and IDD_ASSOCIATE_Load on the form. Both combo boxes use DropDownList, so their
        /// Text is always one of their listed items.
        /// </summary>
        private void InitializeComponent()
        {
            Read = new Button();
            Write = new Button();
            groupBox2 = new GroupBox();
            listView1 = new ListView();
            columnHeader2 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            addbtn2 = new Button();
            label4 = new Label();
            label3 = new Label();
            groupBox1 = new GroupBox();
            comboBox2 = new ComboBox();
            comboBox1 = new ComboBox();
            deletebtn1 = new Button();
            addbtn1 = new Button();
            label2 = new Label();
            label1 = new Label();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Read
            // 
            Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Read.Location = new System.Drawing.Point(432, 533);
            Read.Name = "Read";
            Read.Size = new System.Drawing.Size(100, 30);
            Read.TabIndex = 11;
            Read.Text = "Read";
            Read.UseVisualStyleBackColor = true;
            Read.Click += new System.EventHandler(Read_Click_1);
            // 
            // Write
            // 
            Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Write.Location = new System.Drawing.Point(538, 533);
            Write.Name = "Write";
            Write.Size = new System.Drawing.Size(100, 30);
            Write.TabIndex = 12;
            Write.Text = "Save";
            Write.UseVisualStyleBackColor = true;
            Write.Click += new System.EventHandler(Write_Click_1);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(listView1);
            groupBox2.Controls.Add(addbtn2);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(label3);
            groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox2.Location = new System.Drawing.Point(12, 80);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(648, 442);
            groupBox2.TabIndex = 10;
            groupBox2.TabStop = false;
            // 
            // listView1
            // 
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader2, columnHeader1 });
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new System.Drawing.Point(22, 22);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(604, 354);
            listView1.TabIndex = 3;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.SelectedIndexChanged += new System.EventHandler(listView1_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Event";
            columnHeader2.Width = 300;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Action";
            columnHeader1.Width = 300;
            // 
            // addbtn2
            // 
            addbtn2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            addbtn2.Location = new System.Drawing.Point(46, 388);
            addbtn2.Name = "addbtn2";
            addbtn2.Size = new System.Drawing.Size(96, 23);
            addbtn2.TabIndex = 1;
            addbtn2.Text = "Clear";
            addbtn2.UseVisualStyleBackColor = true;
            addbtn2.Click += new System.EventHandler(addbtn2_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.Location = new System.Drawing.Point(212, 412);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(200, 17);
            label4.TabIndex = 6;
            label4.Text = "Custom interlock settings,Max.40";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(240, 394);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(0, 20);
            label3.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(comboBox2);
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(deletebtn1);
            groupBox1.Controls.Add(addbtn1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(12, 1);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(648, 76);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] { "Reboot", "All DO close", "All DO open", "DO0 open", "DO0 close", "DO1 open", "DO1 close", "DO2 open", "DO2 close", "DO3 open", "DO3 close", "Arm", "Disarm", "GPRS online", "Open door", "Siren", "Video-interlock", "Switch on/off" });
            comboBox2.Location = new System.Drawing.Point(108, 45);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(258, 22);
            comboBox2.TabIndex = 9;
            comboBox2.SelectedIndexChanged += new System.EventHandler(comboBox2_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox1.FormattingEnabled = true;
            comboBox1.Items.AddRange(new object[] { "Arm", "DIN0 trigger", "DIN1 trigger", "DIN2 trigger", "DIN3 trigger", "DIN4 trigger", "DIN5 trigger", "DIN6 trigger", "DIN7 trigger", "DIN0 recovery", "DIN1 recovery", "DIN2 recovery", "DIN3 recovery", "DIN4 recovery", "DIN5 recovery", "DIN6 recovery", "DIN7 recovery", "Alarm of Pulse interval", "Alarm of total number of pulses", "AIN0 trigger", "AIN1 trigger", "AIN2 trigger", "AIN3 trigger", "AIN4 trigger", "AIN5 trigger", "AIN0 recovery", "AIN1 recovery", "AIN2 recovery", "AIN3 recovery", "AIN4 recovery", "AIN5 recovery", "Temperature alarm", "Humidity alarm", "Temperature alarm restore", "Humidity alarm restore", "DO0 close", "DO1 close", "DO2 close", "DO3 close", "DO0 open", "DO1 open", "DO2 open", "DO3 open", "RS232 alarm of data ", "RS485 alarm of data " });
            comboBox1.Location = new System.Drawing.Point(108, 12);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(258, 22);
            comboBox1.TabIndex = 8;
            // 
            // deletebtn1
            // 
            deletebtn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            deletebtn1.Location = new System.Drawing.Point(533, 45);
            deletebtn1.Name = "deletebtn1";
            deletebtn1.Size = new System.Drawing.Size(93, 23);
            deletebtn1.TabIndex = 5;
            deletebtn1.Text = "Delete";
            deletebtn1.UseVisualStyleBackColor = true;
            deletebtn1.Click += new System.EventHandler(deletebtn1_Click);
            // 
            // addbtn1
            // 
            addbtn1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            addbtn1.Location = new System.Drawing.Point(397, 45);
            addbtn1.Name = "addbtn1";
            addbtn1.Size = new System.Drawing.Size(94, 23);
            addbtn1.TabIndex = 4;
            addbtn1.Text = "Add";
            addbtn1.UseVisualStyleBackColor = true;
            addbtn1.Click += new System.EventHandler(addbtn1_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.Location = new System.Drawing.Point(51, 48);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(56, 17);
            label2.TabIndex = 1;
            label2.Text = "Action：";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.Location = new System.Drawing.Point(56, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 17);
            label1.TabIndex = 0;
            label1.Text = "Event：";
            // 
            // IDD_ASSOCIATE
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(679, 579);
            Controls.Add(Read);
            Controls.Add(Write);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "IDD_ASSOCIATE";
            Text = "IDD_ASSOCIATE";
            Load += new System.EventHandler(IDD_ASSOCIATE_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Must be assigned by the caller before Read or Save; ReadData uses the backing field and
        /// loaddata and putdata use this property, but both lead to the same object.
        /// </summary>
        public MODBUS.RemoteMCU objMCU
        {
            get { return _objMCU; }
            set { _objMCU = value; }
        }
        /// <summary>
        /// Lets the caller inspect the status of the last read or write after the button handler
        /// returns.
        /// </summary>
        public MODBUS.MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Displayed the read data
        /// </summary>
        public void loaddata()
        {
            //- MODBUS.ASSOCIATE 联动表
            int i;
            // Number of rows found so far; it indexes the two string arrays, so zero slots leave
            // no gaps between the rows that are shown.
            int count = 0;
            int n = 0;
            // 40 entries, matching the 40 slots scanned below and the 40-row cap in addbtn1_Click.
            string[] actionstring = new string[40];
            string[] eventstring = new string[40];

            // Scans slots 0 to 39; a slot whose low 16 bits are zero counts as empty and is
            // skipped, so slots 0x0410, 0, 0x0C01 give two rows, not three.
            for (i = 0; i < 40; i++)
            {
                if ((objMCU.ASSOCIATE.Event_Action[i] & 0xffff) != 0)
                {
                    // The low byte holds the action code, 0x01 to 0x12, in the same order as
                    // comboBox2's items; for 0x0410 this gives 0x10, "Siren".
                    switch (objMCU.ASSOCIATE.Event_Action[i] & 0x00ff)
                    {
                        case 0x0001:
                            actionstring[count] =  "Reboot";
                            break;
                        case 0x0002:
                            actionstring[count] =  "All DO close";
                            break;
                        case 0x0003:
                            actionstring[count] = "All DO open";
                            break;
                        case 0x0004:
                            actionstring[count] = "DO0 open";
                            break;
                        case 0x0005:
                            actionstring[count] = "DO0 close";
                            break;
                        case 0x0006:
                            actionstring[count] = "DO1 open";
                            break;
                        case 0x0007:
                            actionstring[count] = "DO1 close";
                            break;
                        case 0x0008:
                            actionstring[count] = "DO2 open";
                            break;
                        case 0x0009:
                            actionstring[count] = "DO2 close";
                            break;
                        case 0x000A:
                            actionstring[count] = "DO3 open";
                            break;
                        case 0x000B:
                            actionstring[count] = "DO3 close";
                            break;
                        case 0x000C:
                            actionstring[count] = "Arm";
                            break;
                        case 0x000D:
                            actionstring[count] = "Disarm";
                            break;
                        case 0x000E:
                            actionstring[count] = "GPRS online";
                            break;
                        case 0x000F:
                            actionstring[count] = "Open door";
                            break;
                        case 0x0010:
                            actionstring[count] = "Siren";
                            break;
                        case 0x0011:
                            actionstring[count] = "Video-interlock";
                            break;
                        case 0x0012:
                            actionstring[count] = "Switch on/off";
                            break;
                        // Any other low byte, including 0 when only an event code is set, is shown
                        // as "Action error"; putdata maps that text back to 0.
                        default:
                            actionstring[count] = "Action error";
                            break;
                    }
                    // The high byte holds the event code, 0x01 to 0x37, still shifted by 8; for
                    // 0x0410 this gives 0x0400, "DIN0 trigger". Some names here, such as "Disarm"
                    // or "GSM signal low alarm", are not in comboBox1 but still round-trip because
                    // putdata uses the same strings.
                    switch (objMCU.ASSOCIATE.Event_Action[i] & 0xff00)
                    {
                        case 0x0100:
                            eventstring[count] =  "Arm";
                            break;
                        case 0x0200:
                            eventstring[count] =  "Disarm";
                            break;
                        case 0x0300:
                            eventstring[count] =  "DIN0~7 trigger";
                            break;
                        case 0x0400:
                            eventstring[count] =  "DIN0 trigger";
                            break;
                        case 0x0500:
                            eventstring[count] =  "DIN1 trigger";
                            break;
                        case 0x0600:
                            eventstring[count] =  "DIN2 trigger";
                            break;
                        case 0x0700:
                            eventstring[count] =  "DIN3 trigger";
                            break;
                        case 0x0800:
                            eventstring[count] =  "DIN4 trigger";
                            break;
                        case 0x0900:
                            eventstring[count] =  "DIN5 trigger";
                            break;
                        case 0x0A00:
                            eventstring[count] =  "DIN6 trigger";
                            break;
                        case 0x0B00:
                            eventstring[count] =  "DIN7 trigger";
                            break;
                        case 0x0C00:
                            eventstring[count] =  "DIN0~7 recovery";
                            break;
                        case 0x0D00:
                            eventstring[count] =  "DIN0 recovery";
                            break;
                        case 0x0E00:
                            eventstring[count] =  "DIN1 recovery";
                            break;
                        case 0x0F00:
                            eventstring[count] =  "DIN2 recovery";
                            break;
                        case 0x1000:
                            eventstring[count] =  "DIN3 recovery";
                            break;
                        case 0x1100:
                            eventstring[count] =  "DIN4 recovery";
                            break;
                        case 0x1200:
                            eventstring[count] =  "DIN5 recovery";
                            break;
                        case 0x1300:
                            eventstring[count] =  "DIN6 recovery";
                            break;
                        case 0x1400:
                            eventstring[count] =  "DIN7 recovery";
                            break;
                        case 0x1500:
                            eventstring[count] =  "Alarm of Pulse interval";
                            break;
                        case 0x1600:
                            eventstring[count] =  "Alarm of total number of pulses";
                            break;
                        case 0x1700:
                            eventstring[count] =  "AIN0~5 trigger";
                            break;
                        case 0x1800:
                            eventstring[count] =  "AIN0 trigger";
                            break;
                        case 0x1900:
                            eventstring[count] =  "AIN1 trigger";
                            break;
                        case 0x1A00:
                            eventstring[count] =  "AIN2 trigger";
                            break;
                        case 0x1B00:
                            eventstring[count] =  "AIN3 trigger";
                            break;
                        case 0x1C00:
                            eventstring[count] =  "AIN4 trigger";
                            break;
                        case 0x1D00:
                            eventstring[count] =  "AIN5 trigger";
                            break;
                        case 0x1E00:
                            eventstring[count] =  "AIN0~5 recovery";
                            break;
                        case 0x1F00:
                            eventstring[count] =  "AIN0 recovery";
                            break;
                        case 0x2000:
                            eventstring[count] =  "AIN1 recovery";
                            break;
                        case 0x2100:
                            eventstring[count] =  "AIN2 recovery";
                            break;
                        case 0x2200:
                            eventstring[count] =  "AIN3 recovery";
                            break;
                        case 0x2300:
                            eventstring[count] =  "AIN4 recovery";
                            break;
                        case 0x2400:
                            eventstring[count] =  "AIN5 recovery";
                            break;
                        case 0x2500:
                            eventstring[count] =  "Temperature alarm";
                            break;
                        case 0x2600:
                            eventstring[count] =  "Humidity alarm";
                            break;
                        case 0x2700:
                            eventstring[count] =  "Temperature alarm restore";
                            break;
                        case 0x2800:
                            eventstring[count] =  "Humidity alarm restore";
                            break;
                        case 0x2900:
                            eventstring[count] =  "0~3 DO close";
                            break;
                        case 0x2A00:
                            eventstring[count] =  "DO0 close";
                            break;
                        case 0x2B00:
                            eventstring[count] =  "DO1 close";
                            break;
                        case 0x2C00:
                            eventstring[count] =  "DO2 close";
                            break;
                        case 0x2D00:
                            eventstring[count] =  "DO3 close";
                            break;
                        case 0x2E00:
                            eventstring[count] =  "0~3 DO open";
                            break;
                        case 0x2F00:
                            eventstring[count] =  "DO0 open";
                            break;
                        case 0x3000:
                            eventstring[count] =  "DO1 open";
                            break;
                        case 0x3100:
                            eventstring[count] =  "DO2 open";
                            break;
                        case 0x3200:
                            eventstring[count] =  "DO3 open";
                            break;
                        case 0x3300:
                            eventstring[count] =  "RS232 alarm of data";
                            break;
                        case 0x3400:
                            eventstring[count] =  "RS485 alarm of data";
                            break;
                        case 0x3500:
                            eventstring[count] =  "GSM signal low alarm";
                            break;
                        case 0x3600:
                            eventstring[count] =  "GPRS Connection failed";
                            break;
                        case 0x3700:
                            eventstring[count] =  "RJ45 Connection failed";
                            break;
                        // An unknown or zero high byte gives an empty Event cell, which putdata
                        // encodes as 0, so 0x0005 reads as ("", "DO0 close") and is saved again as
                        // 0x0005.
                        default:
                            eventstring[count] =  "";
                            break;
                    }
                    count++;
                }
            }
            // Rows are added only after the scan, in slot order, so the list shows the used slots
            // from lowest to highest.
            for (n = 0; n < count; n++)
            {
                ListViewItem lvi = new ListViewItem(eventstring[n]);
                lvi.SubItems.Add(actionstring[n]);
                listView1.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Rebuilds Event_Action from the list: row i goes to slot i as action code plus event
        /// code. Example: ("DIN0 trigger", "Siren") gives 0x0010 then plus 0x0400, so 0x0410. Slots
        /// from the row count up to 39 are not written here.
        /// </summary>
        private void putdata()
        {
            int i;
            // At most 40 rows can exist, since addbtn1_Click stops at 40 and loaddata adds at most
            // 40, so the 40-entry arrays below are large enough.
            int n = listView1.Items.Count;
            string[] actionstring = new string[40];
            string[] eventstring = new string[40];
            for (i = 0; i < n; i++)
            {
                // Trim lets comboBox1's "RS232 alarm of data " and "RS485 alarm of data ", which
                // end in a space, match the labels below that have none; the Action text is not
                // trimmed.
                eventstring[i] = listView1.Items[i].SubItems[0].Text.Trim();
                actionstring[i] = listView1.Items[i].SubItems[1].Text;
            }
            for (i = 0; i < n; i++)
            {
                // The action switch runs first and assigns the slot, so the event switch can then
                // add its high byte onto that value.
                switch (actionstring[i])
                {
                    case "Reboot":           objMCU.ASSOCIATE.Event_Action[i] = 0x0001;   break;
                    case "All DO close":     objMCU.ASSOCIATE.Event_Action[i] = 0x0002;   break;
                    case "All DO open":      objMCU.ASSOCIATE.Event_Action[i] = 0x0003;   break;
                    case "DO0 open":         objMCU.ASSOCIATE.Event_Action[i] = 0x0004;   break;
                    case "DO0 close":        objMCU.ASSOCIATE.Event_Action[i] = 0x0005;   break;
                    case "DO1 open":         objMCU.ASSOCIATE.Event_Action[i] = 0x0006;   break;
                    case "DO1 close":        objMCU.ASSOCIATE.Event_Action[i] = 0x0007;   break;
                    case "DO2 open":         objMCU.ASSOCIATE.Event_Action[i] = 0x0008;   break;
                    case "DO2 close":        objMCU.ASSOCIATE.Event_Action[i] = 0x0009;   break;
                    case "DO3 open":         objMCU.ASSOCIATE.Event_Action[i] = 0x000A;   break;
                    case "DO3 close":        objMCU.ASSOCIATE.Event_Action[i] = 0x000B;   break;
                    case "Arm":              objMCU.ASSOCIATE.Event_Action[i] = 0x000C;   break;
                    case "Disarm":           objMCU.ASSOCIATE.Event_Action[i] = 0x000D;   break;
                    case "GPRS online":      objMCU.ASSOCIATE.Event_Action[i] = 0x000E;   break;
                    case "Open door":        objMCU.ASSOCIATE.Event_Action[i] = 0x000F;   break;
                    case "Siren":            objMCU.ASSOCIATE.Event_Action[i] = 0x0010;   break;
                    case "Video-interlock":  objMCU.ASSOCIATE.Event_Action[i] = 0x0011;   break;
                    case "Switch on/off":    objMCU.ASSOCIATE.Event_Action[i] = 0x0012;  break;
                    // Unknown action text, such as "Action error" from loaddata, clears the slot
                    // to 0; the event code is still added next, so ("DIN0 trigger", "Action
                    // error") saves as 0x0400.
                    default:                 objMCU.ASSOCIATE.Event_Action[i] = 0;   break;
                }
                // Each event value is a multiple of 0x0100 and each action value is below 0x0100,
                // so adding them never carries into the other byte.
                switch (eventstring[i])
                {
                    case "Arm":                                objMCU.ASSOCIATE.Event_Action[i] +=  0x0100;   break;
                    case "Disarm":                             objMCU.ASSOCIATE.Event_Action[i] +=  0x0200;   break;
                    case "DIN0~7 trigger":                     objMCU.ASSOCIATE.Event_Action[i] +=  0x0300;   break;
                    case "DIN0 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0400;   break;
                    case "DIN1 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0500;   break;
                    case "DIN2 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0600;   break;
                    case "DIN3 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0700;   break;
                    case "DIN4 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0800;   break;
                    case "DIN5 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0900;   break;
                    case "DIN6 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0A00;   break;
                    case "DIN7 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x0B00;   break;
                    case "DIN0~7 recovery":                    objMCU.ASSOCIATE.Event_Action[i] +=  0x0C00;   break;
                    case "DIN0 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x0D00;   break;
                    case "DIN1 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x0E00;   break;
                    case "DIN2 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x0F00;   break;
                    case "DIN3 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1000;   break;
                    case "DIN4 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1100;   break;
                    case "DIN5 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1200;   break;
                    case "DIN6 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1300;  break;
                    case "DIN7 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1400; break;
                    case "Alarm of Pulse interval":            objMCU.ASSOCIATE.Event_Action[i] +=  0x1500; break;
                    case "Alarm of total number of pulses":    objMCU.ASSOCIATE.Event_Action[i] +=  0x1600; break;
                    case "AIN0~5 trigger":                     objMCU.ASSOCIATE.Event_Action[i] +=  0x1700; break;
                    case "AIN0 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1800; break;
                    case "AIN1 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1900; break;
                    case "AIN2 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1A00; break;
                    case "AIN3 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1B00; break;
                    case "AIN4 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1C00; break;
                    case "AIN5 trigger":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x1D00; break;
                    case "AIN0~5 recovery":                    objMCU.ASSOCIATE.Event_Action[i] +=  0x1E00; break;
                    case "AIN0 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x1F00; break;
                    case "AIN1 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x2000; break;
                    case "AIN2 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x2100; break;
                    case "AIN3 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x2200; break;
                    case "AIN4 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x2300; break;
                    case "AIN5 recovery":                      objMCU.ASSOCIATE.Event_Action[i] +=  0x2400; break;
                    case "Temperature alarm":                  objMCU.ASSOCIATE.Event_Action[i] +=  0x2500; break;
                    case "Humidity alarm":                     objMCU.ASSOCIATE.Event_Action[i] +=  0x2600; break;
                    case "Temperature alarm restore":          objMCU.ASSOCIATE.Event_Action[i] +=  0x2700; break;
                    case "Humidity alarm restore":             objMCU.ASSOCIATE.Event_Action[i] +=  0x2800; break;
                    case "0~3 DO close":                       objMCU.ASSOCIATE.Event_Action[i] +=  0x2900; break;
                    case "DO0 close":                          objMCU.ASSOCIATE.Event_Action[i] +=  0x2A00; break;
                    case "DO1 close":                          objMCU.ASSOCIATE.Event_Action[i] +=  0x2B00; break;
                    case "DO2 close":                          objMCU.ASSOCIATE.Event_Action[i] +=  0x2C00; break;
                    case "DO3 close":                          objMCU.ASSOCIATE.Event_Action[i] +=  0x2D00; break;
                    case "0~3 DO open":                        objMCU.ASSOCIATE.Event_Action[i] +=  0x2E00; break;
                    case "DO0 open":                           objMCU.ASSOCIATE.Event_Action[i] +=  0x2F00; break;
                    case "DO1 open":                           objMCU.ASSOCIATE.Event_Action[i] +=  0x3000; break;
                    case "DO2 open":                           objMCU.ASSOCIATE.Event_Action[i] +=  0x3100; break;
                    case "DO3 open":                           objMCU.ASSOCIATE.Event_Action[i] +=  0x3200; break;
                    case "RS232 alarm of data":                objMCU.ASSOCIATE.Event_Action[i] +=  0x3300; break;
                    case "RS485 alarm of data":                objMCU.ASSOCIATE.Event_Action[i] +=  0x3400; break;
                    case "GSM signal low alarm":               objMCU.ASSOCIATE.Event_Action[i] +=  0x3500; break;
                    case "GPRS Connection failed":             objMCU.ASSOCIATE.Event_Action[i] += 0x3600; break;
                    case "RJ45 Connection failed":             objMCU.ASSOCIATE.Event_Action[i] += 0x3700; break;
                    // Unknown or empty event text adds nothing, so a row with neither part known
                    // stays 0 and loaddata treats it as an empty slot.
                    default:                                  objMCU.ASSOCIATE.Event_Action[i] += 0;    break;
                }
            }
        }
        /// <summary>
        /// The list is cleared before the read, so after a failed read it stays empty and does not
        /// show old rows.
        /// </summary>
        public void ReadData()
        {
            bool bStatus = false;
            listView1.Items.Clear();
            try
            {
                // Preset to an error value so that, if Read() throws, _ret does not keep a success
                // code from an earlier call.
                _ret = (MODBUS.MODBUSRESULT)(MODBUS.MODBUSRESULT.MR_ERROR_LENGTH);
                _ret = _objMCU.ASSOCIATE.Read();
                // loaddata must run before Array.Clear, because it decodes the array that the
                // clear then zeroes.
                if (_ret == (MODBUS.MODBUSRESULT)0) { loaddata();
                Array.Clear(_objMCU.ASSOCIATE.Event_Action, 0, _objMCU.ASSOCIATE.Event_Action.Length);  bStatus = true; }
                // Shown with Show, not ShowDialog, so the status window does not block this form.
                frmShowMsg frmTmp = new frmShowMsg();
                if (bStatus) frmTmp.Msg = "Read success..."; else frmTmp.Msg = "Read failed...";
                frmTmp.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Nothing is encoded or sent unless the user presses OK; Cancel leaves the array and the
        /// list unchanged.
        /// </summary>
        public void WriteData()
        {
            bool bStatus = false;
            try
            {
                if (MessageBox.Show(this, "Save ?\n", "Notice",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // putdata fills the array from the rows before Write() sends it.
                    putdata();
                    _ret = (MODBUS.MODBUSRESULT)(MODBUS.MODBUSRESULT.MR_ERROR_LENGTH);
                    _ret = objMCU.ASSOCIATE.Write();
                    // Zeroes the array after the write whether or not it succeeded, so slots
                    // beyond the current row count start at 0 on the next putdata.
                    Array.Clear(_objMCU.ASSOCIATE.Event_Action, 0, _objMCU.ASSOCIATE.Event_Action.Length);
                    // Reads the result through the ret property, which returns the _ret set just
                    // above.
                    if (ret == (MODBUS.MODBUSRESULT)0) { bStatus = true; }
                    frmShowMsg frmTmp = new frmShowMsg();
                    if (bStatus) frmTmp.Msg = "Save success..."; else frmTmp.Msg = "Save failed...";
                    frmTmp.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private System.ComponentModel.IContainer components = null;

        public IDD_ASSOCIATE()
        {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting the first item in each combo box means Add never inserts a row with empty
        /// Event or Action text.
        /// </summary>
        private void IDD_ASSOCIATE_Load(object sender, EventArgs e)
        {
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }

        private void Read_Click(object sender, EventArgs e)
        {
            Button bActivedYes = (Button)sender;
            bActivedYes.Enabled = false;
            ReadData();
            bActivedYes.Enabled = true;
        }

        private void Write_Click(object sender, EventArgs e)
        {
            Button bActivedYes = (Button)sender;
            bActivedYes.Enabled = false;
            WriteData();
            bActivedYes.Enabled = true;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button is disabled while ReadData runs and enabled again afterwards; ReadData
        /// catches its own exceptions, so the re-enable line is reached even when the read fails.
        /// </summary>
        private void Read_Click_1(object sender, EventArgs e)
        {
            Button bActivedYes = (Button)sender;
            bActivedYes.Enabled = false;
            ReadData();
            bActivedYes.Enabled = true;
        }

        /// <summary>
        /// Same pattern as Read_Click_1; the button stays disabled while the confirmation box from
        /// WriteData is open.
        /// </summary>
        private void Write_Click_1(object sender, EventArgs e)
        {
            Button bActivedYes = (Button)sender;
            bActivedYes.Enabled = false;
            WriteData();
            bActivedYes.Enabled = true;
        }

        /// <summary>
        /// Appends the two combo texts as a new row at the end of the list, and the row's position
        /// becomes its slot number in putdata. Duplicate rows are accepted.
        /// </summary>
        private void addbtn1_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count >= 40) return;    // the device holds 40 associations
            ListViewItem listItem = new ListViewItem(comboBox1.Text);
            listItem.SubItems.Add(comboBox2.Text);
            listView1.Items.Add(listItem);
        }

        /// <summary>
        /// Removes only the first selected row even if several are selected; with no selection it
        /// does nothing. The remaining rows move up, so their slot numbers change on the next Save.
        /// </summary>
        private void deletebtn1_Click(object sender, EventArgs e)
        {
            //先确认下列表控件中有项，再执行以下
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Remove();
            
            }
        
        }

        /// <summary>
        /// Empties only the list; the device keeps its table until Save writes the now empty list.
        /// </summary>
        private void addbtn2_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }

        /// <summary>
        /// Selection in the list has no effect of its own; deletebtn1_Click reads SelectedItems
        /// when it runs.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The action choice is read only when Add is clicked, so changing the selection does
        /// nothing here.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
