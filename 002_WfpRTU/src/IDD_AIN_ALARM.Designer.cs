using System;
using System.Windows.Forms;

using MODBUS;

namespace WfpRTU
{
    partial class IDD_AIN_ALARM
    {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AlarmSMSBox1 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox12 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox13 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox14 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox15 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox16 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox17 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox18 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AlarmSMSBox2 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox22 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox23 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox24 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox25 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox26 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox27 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox28 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.AlarmSMSBox3 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox32 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox33 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox34 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox35 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox36 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox37 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox38 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AlarmSMSBox4 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox42 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox43 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox44 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox45 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox46 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox47 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox48 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.AlarmSMSBox5 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox52 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox53 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox54 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox55 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox56 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox57 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox58 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AlarmSMSBox6 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox62 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox63 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox64 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox65 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox66 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox67 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox68 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AlarmSMSBox7 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox72 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox73 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox74 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox75 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox76 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox77 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox78 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.AlarmSMSBox8 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox82 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox83 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox84 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox85 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox86 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox87 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox88 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AlarmSMSBox9 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox92 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox93 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox94 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox95 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox96 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox97 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox98 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AlarmSMSBox10 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox102 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox103 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox104 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox105 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox106 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox107 = new System.Windows.Forms.CheckBox();
            this.AlarmSMSBox108 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.AINDialingBox11 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox12 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox13 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox14 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox15 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox16 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox17 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox18 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.AINDialingBox21 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox22 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox23 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox24 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox25 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox26 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox27 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox28 = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.AINDialingBox31 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox32 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox33 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox34 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox35 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox36 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox37 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox38 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.AINDialingBox41 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox42 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox43 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox44 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox45 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox46 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox47 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox48 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.AINDialingBox51 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox52 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox53 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox54 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox55 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox56 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox57 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox58 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.AINDialingBox61 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox62 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox63 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox64 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox65 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox66 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox67 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox68 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.AINDialingBox71 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox72 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox73 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox74 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox75 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox76 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox77 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox78 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.AINDialingBox81 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox82 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox83 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox84 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox85 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox86 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox87 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox88 = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.AINDialingBox91 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox92 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox93 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox94 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox95 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox96 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox97 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox98 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.AINDialingBox101 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox102 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox103 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox104 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox105 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox106 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox107 = new System.Windows.Forms.CheckBox();
            this.AINDialingBox108 = new System.Windows.Forms.CheckBox();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.AlarmSMSBox1);
            this.groupBox1.Controls.Add(this.AlarmSMSBox12);
            this.groupBox1.Controls.Add(this.AlarmSMSBox13);
            this.groupBox1.Controls.Add(this.AlarmSMSBox14);
            this.groupBox1.Controls.Add(this.AlarmSMSBox15);
            this.groupBox1.Controls.Add(this.AlarmSMSBox16);
            this.groupBox1.Controls.Add(this.AlarmSMSBox17);
            this.groupBox1.Controls.Add(this.AlarmSMSBox18);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.AlarmSMSBox2);
            this.groupBox1.Controls.Add(this.AlarmSMSBox22);
            this.groupBox1.Controls.Add(this.AlarmSMSBox23);
            this.groupBox1.Controls.Add(this.AlarmSMSBox24);
            this.groupBox1.Controls.Add(this.AlarmSMSBox25);
            this.groupBox1.Controls.Add(this.AlarmSMSBox26);
            this.groupBox1.Controls.Add(this.AlarmSMSBox27);
            this.groupBox1.Controls.Add(this.AlarmSMSBox28);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.AlarmSMSBox3);
            this.groupBox1.Controls.Add(this.AlarmSMSBox32);
            this.groupBox1.Controls.Add(this.AlarmSMSBox33);
            this.groupBox1.Controls.Add(this.AlarmSMSBox34);
            this.groupBox1.Controls.Add(this.AlarmSMSBox35);
            this.groupBox1.Controls.Add(this.AlarmSMSBox36);
            this.groupBox1.Controls.Add(this.AlarmSMSBox37);
            this.groupBox1.Controls.Add(this.AlarmSMSBox38);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.AlarmSMSBox4);
            this.groupBox1.Controls.Add(this.AlarmSMSBox42);
            this.groupBox1.Controls.Add(this.AlarmSMSBox43);
            this.groupBox1.Controls.Add(this.AlarmSMSBox44);
            this.groupBox1.Controls.Add(this.AlarmSMSBox45);
            this.groupBox1.Controls.Add(this.AlarmSMSBox46);
            this.groupBox1.Controls.Add(this.AlarmSMSBox47);
            this.groupBox1.Controls.Add(this.AlarmSMSBox48);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.AlarmSMSBox5);
            this.groupBox1.Controls.Add(this.AlarmSMSBox52);
            this.groupBox1.Controls.Add(this.AlarmSMSBox53);
            this.groupBox1.Controls.Add(this.AlarmSMSBox54);
            this.groupBox1.Controls.Add(this.AlarmSMSBox55);
            this.groupBox1.Controls.Add(this.AlarmSMSBox56);
            this.groupBox1.Controls.Add(this.AlarmSMSBox57);
            this.groupBox1.Controls.Add(this.AlarmSMSBox58);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.AlarmSMSBox6);
            this.groupBox1.Controls.Add(this.AlarmSMSBox62);
            this.groupBox1.Controls.Add(this.AlarmSMSBox63);
            this.groupBox1.Controls.Add(this.AlarmSMSBox64);
            this.groupBox1.Controls.Add(this.AlarmSMSBox65);
            this.groupBox1.Controls.Add(this.AlarmSMSBox66);
            this.groupBox1.Controls.Add(this.AlarmSMSBox67);
            this.groupBox1.Controls.Add(this.AlarmSMSBox68);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.AlarmSMSBox7);
            this.groupBox1.Controls.Add(this.AlarmSMSBox72);
            this.groupBox1.Controls.Add(this.AlarmSMSBox73);
            this.groupBox1.Controls.Add(this.AlarmSMSBox74);
            this.groupBox1.Controls.Add(this.AlarmSMSBox75);
            this.groupBox1.Controls.Add(this.AlarmSMSBox76);
            this.groupBox1.Controls.Add(this.AlarmSMSBox77);
            this.groupBox1.Controls.Add(this.AlarmSMSBox78);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.AlarmSMSBox8);
            this.groupBox1.Controls.Add(this.AlarmSMSBox82);
            this.groupBox1.Controls.Add(this.AlarmSMSBox83);
            this.groupBox1.Controls.Add(this.AlarmSMSBox84);
            this.groupBox1.Controls.Add(this.AlarmSMSBox85);
            this.groupBox1.Controls.Add(this.AlarmSMSBox86);
            this.groupBox1.Controls.Add(this.AlarmSMSBox87);
            this.groupBox1.Controls.Add(this.AlarmSMSBox88);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.AlarmSMSBox9);
            this.groupBox1.Controls.Add(this.AlarmSMSBox92);
            this.groupBox1.Controls.Add(this.AlarmSMSBox93);
            this.groupBox1.Controls.Add(this.AlarmSMSBox94);
            this.groupBox1.Controls.Add(this.AlarmSMSBox95);
            this.groupBox1.Controls.Add(this.AlarmSMSBox96);
            this.groupBox1.Controls.Add(this.AlarmSMSBox97);
            this.groupBox1.Controls.Add(this.AlarmSMSBox98);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.AlarmSMSBox10);
            this.groupBox1.Controls.Add(this.AlarmSMSBox102);
            this.groupBox1.Controls.Add(this.AlarmSMSBox103);
            this.groupBox1.Controls.Add(this.AlarmSMSBox104);
            this.groupBox1.Controls.Add(this.AlarmSMSBox105);
            this.groupBox1.Controls.Add(this.AlarmSMSBox106);
            this.groupBox1.Controls.Add(this.AlarmSMSBox107);
            this.groupBox1.Controls.Add(this.AlarmSMSBox108);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 300);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alarm SMS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "TEL1";
            // 
            // AlarmSMSBox1
            // 
            this.AlarmSMSBox1.Location = new System.Drawing.Point(52, 22);
            this.AlarmSMSBox1.Name = "AlarmSMSBox1";
            this.AlarmSMSBox1.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox1.TabIndex = 1;
            this.AlarmSMSBox1.Text = "AIN1";
            // 
            // AlarmSMSBox12
            // 
            this.AlarmSMSBox12.Location = new System.Drawing.Point(105, 22);
            this.AlarmSMSBox12.Name = "AlarmSMSBox12";
            this.AlarmSMSBox12.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox12.TabIndex = 2;
            this.AlarmSMSBox12.Text = "AIN2";
            // 
            // AlarmSMSBox13
            // 
            this.AlarmSMSBox13.Location = new System.Drawing.Point(158, 22);
            this.AlarmSMSBox13.Name = "AlarmSMSBox13";
            this.AlarmSMSBox13.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox13.TabIndex = 3;
            this.AlarmSMSBox13.Text = "AIN3";
            // 
            // AlarmSMSBox14
            // 
            this.AlarmSMSBox14.Location = new System.Drawing.Point(211, 22);
            this.AlarmSMSBox14.Name = "AlarmSMSBox14";
            this.AlarmSMSBox14.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox14.TabIndex = 4;
            this.AlarmSMSBox14.Text = "AIN4";
            // 
            // AlarmSMSBox15
            // 
            this.AlarmSMSBox15.Location = new System.Drawing.Point(264, 22);
            this.AlarmSMSBox15.Name = "AlarmSMSBox15";
            this.AlarmSMSBox15.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox15.TabIndex = 5;
            this.AlarmSMSBox15.Text = "AIN5";
            // 
            // AlarmSMSBox16
            // 
            this.AlarmSMSBox16.Location = new System.Drawing.Point(317, 22);
            this.AlarmSMSBox16.Name = "AlarmSMSBox16";
            this.AlarmSMSBox16.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox16.TabIndex = 6;
            this.AlarmSMSBox16.Text = "AIN6";
            // 
            // AlarmSMSBox17
            // 
            this.AlarmSMSBox17.Location = new System.Drawing.Point(370, 22);
            this.AlarmSMSBox17.Name = "AlarmSMSBox17";
            this.AlarmSMSBox17.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox17.TabIndex = 7;
            this.AlarmSMSBox17.Text = "AIN7";
            // 
            // AlarmSMSBox18
            // 
            this.AlarmSMSBox18.Location = new System.Drawing.Point(423, 22);
            this.AlarmSMSBox18.Name = "AlarmSMSBox18";
            this.AlarmSMSBox18.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox18.TabIndex = 8;
            this.AlarmSMSBox18.Text = "AIN8";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "TEL2";
            // 
            // AlarmSMSBox2
            // 
            this.AlarmSMSBox2.Location = new System.Drawing.Point(52, 49);
            this.AlarmSMSBox2.Name = "AlarmSMSBox2";
            this.AlarmSMSBox2.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox2.TabIndex = 10;
            this.AlarmSMSBox2.Text = "AIN1";
            // 
            // AlarmSMSBox22
            // 
            this.AlarmSMSBox22.Location = new System.Drawing.Point(105, 49);
            this.AlarmSMSBox22.Name = "AlarmSMSBox22";
            this.AlarmSMSBox22.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox22.TabIndex = 11;
            this.AlarmSMSBox22.Text = "AIN2";
            // 
            // AlarmSMSBox23
            // 
            this.AlarmSMSBox23.Location = new System.Drawing.Point(158, 49);
            this.AlarmSMSBox23.Name = "AlarmSMSBox23";
            this.AlarmSMSBox23.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox23.TabIndex = 12;
            this.AlarmSMSBox23.Text = "AIN3";
            // 
            // AlarmSMSBox24
            // 
            this.AlarmSMSBox24.Location = new System.Drawing.Point(211, 49);
            this.AlarmSMSBox24.Name = "AlarmSMSBox24";
            this.AlarmSMSBox24.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox24.TabIndex = 13;
            this.AlarmSMSBox24.Text = "AIN4";
            // 
            // AlarmSMSBox25
            // 
            this.AlarmSMSBox25.Location = new System.Drawing.Point(264, 49);
            this.AlarmSMSBox25.Name = "AlarmSMSBox25";
            this.AlarmSMSBox25.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox25.TabIndex = 14;
            this.AlarmSMSBox25.Text = "AIN5";
            // 
            // AlarmSMSBox26
            // 
            this.AlarmSMSBox26.Location = new System.Drawing.Point(317, 49);
            this.AlarmSMSBox26.Name = "AlarmSMSBox26";
            this.AlarmSMSBox26.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox26.TabIndex = 15;
            this.AlarmSMSBox26.Text = "AIN6";
            // 
            // AlarmSMSBox27
            // 
            this.AlarmSMSBox27.Location = new System.Drawing.Point(370, 49);
            this.AlarmSMSBox27.Name = "AlarmSMSBox27";
            this.AlarmSMSBox27.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox27.TabIndex = 16;
            this.AlarmSMSBox27.Text = "AIN7";
            // 
            // AlarmSMSBox28
            // 
            this.AlarmSMSBox28.Location = new System.Drawing.Point(423, 49);
            this.AlarmSMSBox28.Name = "AlarmSMSBox28";
            this.AlarmSMSBox28.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox28.TabIndex = 17;
            this.AlarmSMSBox28.Text = "AIN8";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "TEL3";
            // 
            // AlarmSMSBox3
            // 
            this.AlarmSMSBox3.Location = new System.Drawing.Point(52, 76);
            this.AlarmSMSBox3.Name = "AlarmSMSBox3";
            this.AlarmSMSBox3.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox3.TabIndex = 19;
            this.AlarmSMSBox3.Text = "AIN1";
            // 
            // AlarmSMSBox32
            // 
            this.AlarmSMSBox32.Location = new System.Drawing.Point(105, 76);
            this.AlarmSMSBox32.Name = "AlarmSMSBox32";
            this.AlarmSMSBox32.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox32.TabIndex = 20;
            this.AlarmSMSBox32.Text = "AIN2";
            // 
            // AlarmSMSBox33
            // 
            this.AlarmSMSBox33.Location = new System.Drawing.Point(158, 76);
            this.AlarmSMSBox33.Name = "AlarmSMSBox33";
            this.AlarmSMSBox33.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox33.TabIndex = 21;
            this.AlarmSMSBox33.Text = "AIN3";
            // 
            // AlarmSMSBox34
            // 
            this.AlarmSMSBox34.Location = new System.Drawing.Point(211, 76);
            this.AlarmSMSBox34.Name = "AlarmSMSBox34";
            this.AlarmSMSBox34.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox34.TabIndex = 22;
            this.AlarmSMSBox34.Text = "AIN4";
            // 
            // AlarmSMSBox35
            // 
            this.AlarmSMSBox35.Location = new System.Drawing.Point(264, 76);
            this.AlarmSMSBox35.Name = "AlarmSMSBox35";
            this.AlarmSMSBox35.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox35.TabIndex = 23;
            this.AlarmSMSBox35.Text = "AIN5";
            // 
            // AlarmSMSBox36
            // 
            this.AlarmSMSBox36.Location = new System.Drawing.Point(317, 76);
            this.AlarmSMSBox36.Name = "AlarmSMSBox36";
            this.AlarmSMSBox36.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox36.TabIndex = 24;
            this.AlarmSMSBox36.Text = "AIN6";
            // 
            // AlarmSMSBox37
            // 
            this.AlarmSMSBox37.Location = new System.Drawing.Point(370, 76);
            this.AlarmSMSBox37.Name = "AlarmSMSBox37";
            this.AlarmSMSBox37.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox37.TabIndex = 25;
            this.AlarmSMSBox37.Text = "AIN7";
            // 
            // AlarmSMSBox38
            // 
            this.AlarmSMSBox38.Location = new System.Drawing.Point(423, 76);
            this.AlarmSMSBox38.Name = "AlarmSMSBox38";
            this.AlarmSMSBox38.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox38.TabIndex = 26;
            this.AlarmSMSBox38.Text = "AIN8";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "TEL4";
            // 
            // AlarmSMSBox4
            // 
            this.AlarmSMSBox4.Location = new System.Drawing.Point(52, 103);
            this.AlarmSMSBox4.Name = "AlarmSMSBox4";
            this.AlarmSMSBox4.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox4.TabIndex = 28;
            this.AlarmSMSBox4.Text = "AIN1";
            // 
            // AlarmSMSBox42
            // 
            this.AlarmSMSBox42.Location = new System.Drawing.Point(105, 103);
            this.AlarmSMSBox42.Name = "AlarmSMSBox42";
            this.AlarmSMSBox42.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox42.TabIndex = 29;
            this.AlarmSMSBox42.Text = "AIN2";
            // 
            // AlarmSMSBox43
            // 
            this.AlarmSMSBox43.Location = new System.Drawing.Point(158, 103);
            this.AlarmSMSBox43.Name = "AlarmSMSBox43";
            this.AlarmSMSBox43.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox43.TabIndex = 30;
            this.AlarmSMSBox43.Text = "AIN3";
            // 
            // AlarmSMSBox44
            // 
            this.AlarmSMSBox44.Location = new System.Drawing.Point(211, 103);
            this.AlarmSMSBox44.Name = "AlarmSMSBox44";
            this.AlarmSMSBox44.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox44.TabIndex = 31;
            this.AlarmSMSBox44.Text = "AIN4";
            // 
            // AlarmSMSBox45
            // 
            this.AlarmSMSBox45.Location = new System.Drawing.Point(264, 103);
            this.AlarmSMSBox45.Name = "AlarmSMSBox45";
            this.AlarmSMSBox45.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox45.TabIndex = 32;
            this.AlarmSMSBox45.Text = "AIN5";
            // 
            // AlarmSMSBox46
            // 
            this.AlarmSMSBox46.Location = new System.Drawing.Point(317, 103);
            this.AlarmSMSBox46.Name = "AlarmSMSBox46";
            this.AlarmSMSBox46.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox46.TabIndex = 33;
            this.AlarmSMSBox46.Text = "AIN6";
            // 
            // AlarmSMSBox47
            // 
            this.AlarmSMSBox47.Location = new System.Drawing.Point(370, 103);
            this.AlarmSMSBox47.Name = "AlarmSMSBox47";
            this.AlarmSMSBox47.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox47.TabIndex = 34;
            this.AlarmSMSBox47.Text = "AIN7";
            // 
            // AlarmSMSBox48
            // 
            this.AlarmSMSBox48.Location = new System.Drawing.Point(423, 103);
            this.AlarmSMSBox48.Name = "AlarmSMSBox48";
            this.AlarmSMSBox48.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox48.TabIndex = 35;
            this.AlarmSMSBox48.Text = "AIN8";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "TEL5";
            // 
            // AlarmSMSBox5
            // 
            this.AlarmSMSBox5.Location = new System.Drawing.Point(52, 130);
            this.AlarmSMSBox5.Name = "AlarmSMSBox5";
            this.AlarmSMSBox5.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox5.TabIndex = 37;
            this.AlarmSMSBox5.Text = "AIN1";
            // 
            // AlarmSMSBox52
            // 
            this.AlarmSMSBox52.Location = new System.Drawing.Point(105, 130);
            this.AlarmSMSBox52.Name = "AlarmSMSBox52";
            this.AlarmSMSBox52.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox52.TabIndex = 38;
            this.AlarmSMSBox52.Text = "AIN2";
            // 
            // AlarmSMSBox53
            // 
            this.AlarmSMSBox53.Location = new System.Drawing.Point(158, 130);
            this.AlarmSMSBox53.Name = "AlarmSMSBox53";
            this.AlarmSMSBox53.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox53.TabIndex = 39;
            this.AlarmSMSBox53.Text = "AIN3";
            // 
            // AlarmSMSBox54
            // 
            this.AlarmSMSBox54.Location = new System.Drawing.Point(211, 130);
            this.AlarmSMSBox54.Name = "AlarmSMSBox54";
            this.AlarmSMSBox54.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox54.TabIndex = 40;
            this.AlarmSMSBox54.Text = "AIN4";
            // 
            // AlarmSMSBox55
            // 
            this.AlarmSMSBox55.Location = new System.Drawing.Point(264, 130);
            this.AlarmSMSBox55.Name = "AlarmSMSBox55";
            this.AlarmSMSBox55.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox55.TabIndex = 41;
            this.AlarmSMSBox55.Text = "AIN5";
            // 
            // AlarmSMSBox56
            // 
            this.AlarmSMSBox56.Location = new System.Drawing.Point(317, 130);
            this.AlarmSMSBox56.Name = "AlarmSMSBox56";
            this.AlarmSMSBox56.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox56.TabIndex = 42;
            this.AlarmSMSBox56.Text = "AIN6";
            // 
            // AlarmSMSBox57
            // 
            this.AlarmSMSBox57.Location = new System.Drawing.Point(370, 130);
            this.AlarmSMSBox57.Name = "AlarmSMSBox57";
            this.AlarmSMSBox57.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox57.TabIndex = 43;
            this.AlarmSMSBox57.Text = "AIN7";
            // 
            // AlarmSMSBox58
            // 
            this.AlarmSMSBox58.Location = new System.Drawing.Point(423, 130);
            this.AlarmSMSBox58.Name = "AlarmSMSBox58";
            this.AlarmSMSBox58.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox58.TabIndex = 44;
            this.AlarmSMSBox58.Text = "AIN8";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 45;
            this.label6.Text = "TEL6";
            // 
            // AlarmSMSBox6
            // 
            this.AlarmSMSBox6.Location = new System.Drawing.Point(52, 157);
            this.AlarmSMSBox6.Name = "AlarmSMSBox6";
            this.AlarmSMSBox6.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox6.TabIndex = 46;
            this.AlarmSMSBox6.Text = "AIN1";
            // 
            // AlarmSMSBox62
            // 
            this.AlarmSMSBox62.Location = new System.Drawing.Point(105, 157);
            this.AlarmSMSBox62.Name = "AlarmSMSBox62";
            this.AlarmSMSBox62.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox62.TabIndex = 47;
            this.AlarmSMSBox62.Text = "AIN2";
            // 
            // AlarmSMSBox63
            // 
            this.AlarmSMSBox63.Location = new System.Drawing.Point(158, 157);
            this.AlarmSMSBox63.Name = "AlarmSMSBox63";
            this.AlarmSMSBox63.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox63.TabIndex = 48;
            this.AlarmSMSBox63.Text = "AIN3";
            // 
            // AlarmSMSBox64
            // 
            this.AlarmSMSBox64.Location = new System.Drawing.Point(211, 157);
            this.AlarmSMSBox64.Name = "AlarmSMSBox64";
            this.AlarmSMSBox64.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox64.TabIndex = 49;
            this.AlarmSMSBox64.Text = "AIN4";
            this.AlarmSMSBox64.CheckedChanged += new System.EventHandler(this.AlarmSMSBox64_CheckedChanged);
            // 
            // AlarmSMSBox65
            // 
            this.AlarmSMSBox65.Location = new System.Drawing.Point(264, 157);
            this.AlarmSMSBox65.Name = "AlarmSMSBox65";
            this.AlarmSMSBox65.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox65.TabIndex = 50;
            this.AlarmSMSBox65.Text = "AIN5";
            // 
            // AlarmSMSBox66
            // 
            this.AlarmSMSBox66.Location = new System.Drawing.Point(317, 157);
            this.AlarmSMSBox66.Name = "AlarmSMSBox66";
            this.AlarmSMSBox66.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox66.TabIndex = 51;
            this.AlarmSMSBox66.Text = "AIN6";
            // 
            // AlarmSMSBox67
            // 
            this.AlarmSMSBox67.Location = new System.Drawing.Point(370, 157);
            this.AlarmSMSBox67.Name = "AlarmSMSBox67";
            this.AlarmSMSBox67.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox67.TabIndex = 52;
            this.AlarmSMSBox67.Text = "AIN7";
            // 
            // AlarmSMSBox68
            // 
            this.AlarmSMSBox68.Location = new System.Drawing.Point(423, 157);
            this.AlarmSMSBox68.Name = "AlarmSMSBox68";
            this.AlarmSMSBox68.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox68.TabIndex = 53;
            this.AlarmSMSBox68.Text = "AIN8";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 188);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "TEL7";
            // 
            // AlarmSMSBox7
            // 
            this.AlarmSMSBox7.Location = new System.Drawing.Point(52, 184);
            this.AlarmSMSBox7.Name = "AlarmSMSBox7";
            this.AlarmSMSBox7.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox7.TabIndex = 55;
            this.AlarmSMSBox7.Text = "AIN1";
            // 
            // AlarmSMSBox72
            // 
            this.AlarmSMSBox72.Location = new System.Drawing.Point(105, 184);
            this.AlarmSMSBox72.Name = "AlarmSMSBox72";
            this.AlarmSMSBox72.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox72.TabIndex = 56;
            this.AlarmSMSBox72.Text = "AIN2";
            // 
            // AlarmSMSBox73
            // 
            this.AlarmSMSBox73.Location = new System.Drawing.Point(158, 184);
            this.AlarmSMSBox73.Name = "AlarmSMSBox73";
            this.AlarmSMSBox73.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox73.TabIndex = 57;
            this.AlarmSMSBox73.Text = "AIN3";
            // 
            // AlarmSMSBox74
            // 
            this.AlarmSMSBox74.Location = new System.Drawing.Point(211, 184);
            this.AlarmSMSBox74.Name = "AlarmSMSBox74";
            this.AlarmSMSBox74.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox74.TabIndex = 58;
            this.AlarmSMSBox74.Text = "AIN4";
            // 
            // AlarmSMSBox75
            // 
            this.AlarmSMSBox75.Location = new System.Drawing.Point(264, 184);
            this.AlarmSMSBox75.Name = "AlarmSMSBox75";
            this.AlarmSMSBox75.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox75.TabIndex = 59;
            this.AlarmSMSBox75.Text = "AIN5";
            // 
            // AlarmSMSBox76
            // 
            this.AlarmSMSBox76.Location = new System.Drawing.Point(317, 184);
            this.AlarmSMSBox76.Name = "AlarmSMSBox76";
            this.AlarmSMSBox76.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox76.TabIndex = 60;
            this.AlarmSMSBox76.Text = "AIN6";
            // 
            // AlarmSMSBox77
            // 
            this.AlarmSMSBox77.Location = new System.Drawing.Point(370, 184);
            this.AlarmSMSBox77.Name = "AlarmSMSBox77";
            this.AlarmSMSBox77.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox77.TabIndex = 61;
            this.AlarmSMSBox77.Text = "AIN7";
            // 
            // AlarmSMSBox78
            // 
            this.AlarmSMSBox78.Location = new System.Drawing.Point(423, 184);
            this.AlarmSMSBox78.Name = "AlarmSMSBox78";
            this.AlarmSMSBox78.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox78.TabIndex = 62;
            this.AlarmSMSBox78.Text = "AIN8";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 12);
            this.label8.TabIndex = 63;
            this.label8.Text = "TEL8";
            // 
            // AlarmSMSBox8
            // 
            this.AlarmSMSBox8.Location = new System.Drawing.Point(52, 211);
            this.AlarmSMSBox8.Name = "AlarmSMSBox8";
            this.AlarmSMSBox8.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox8.TabIndex = 64;
            this.AlarmSMSBox8.Text = "AIN1";
            // 
            // AlarmSMSBox82
            // 
            this.AlarmSMSBox82.Location = new System.Drawing.Point(105, 211);
            this.AlarmSMSBox82.Name = "AlarmSMSBox82";
            this.AlarmSMSBox82.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox82.TabIndex = 65;
            this.AlarmSMSBox82.Text = "AIN2";
            // 
            // AlarmSMSBox83
            // 
            this.AlarmSMSBox83.Location = new System.Drawing.Point(158, 211);
            this.AlarmSMSBox83.Name = "AlarmSMSBox83";
            this.AlarmSMSBox83.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox83.TabIndex = 66;
            this.AlarmSMSBox83.Text = "AIN3";
            // 
            // AlarmSMSBox84
            // 
            this.AlarmSMSBox84.Location = new System.Drawing.Point(211, 211);
            this.AlarmSMSBox84.Name = "AlarmSMSBox84";
            this.AlarmSMSBox84.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox84.TabIndex = 67;
            this.AlarmSMSBox84.Text = "AIN4";
            // 
            // AlarmSMSBox85
            // 
            this.AlarmSMSBox85.Location = new System.Drawing.Point(264, 211);
            this.AlarmSMSBox85.Name = "AlarmSMSBox85";
            this.AlarmSMSBox85.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox85.TabIndex = 68;
            this.AlarmSMSBox85.Text = "AIN5";
            // 
            // AlarmSMSBox86
            // 
            this.AlarmSMSBox86.Location = new System.Drawing.Point(317, 211);
            this.AlarmSMSBox86.Name = "AlarmSMSBox86";
            this.AlarmSMSBox86.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox86.TabIndex = 69;
            this.AlarmSMSBox86.Text = "AIN6";
            // 
            // AlarmSMSBox87
            // 
            this.AlarmSMSBox87.Location = new System.Drawing.Point(370, 211);
            this.AlarmSMSBox87.Name = "AlarmSMSBox87";
            this.AlarmSMSBox87.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox87.TabIndex = 70;
            this.AlarmSMSBox87.Text = "AIN7";
            // 
            // AlarmSMSBox88
            // 
            this.AlarmSMSBox88.Location = new System.Drawing.Point(423, 211);
            this.AlarmSMSBox88.Name = "AlarmSMSBox88";
            this.AlarmSMSBox88.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox88.TabIndex = 71;
            this.AlarmSMSBox88.Text = "AIN8";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 242);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 72;
            this.label9.Text = "TEL9";
            // 
            // AlarmSMSBox9
            // 
            this.AlarmSMSBox9.Location = new System.Drawing.Point(52, 238);
            this.AlarmSMSBox9.Name = "AlarmSMSBox9";
            this.AlarmSMSBox9.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox9.TabIndex = 73;
            this.AlarmSMSBox9.Text = "AIN1";
            // 
            // AlarmSMSBox92
            // 
            this.AlarmSMSBox92.Location = new System.Drawing.Point(105, 238);
            this.AlarmSMSBox92.Name = "AlarmSMSBox92";
            this.AlarmSMSBox92.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox92.TabIndex = 74;
            this.AlarmSMSBox92.Text = "AIN2";
            // 
            // AlarmSMSBox93
            // 
            this.AlarmSMSBox93.Location = new System.Drawing.Point(158, 238);
            this.AlarmSMSBox93.Name = "AlarmSMSBox93";
            this.AlarmSMSBox93.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox93.TabIndex = 75;
            this.AlarmSMSBox93.Text = "AIN3";
            // 
            // AlarmSMSBox94
            // 
            this.AlarmSMSBox94.Location = new System.Drawing.Point(211, 238);
            this.AlarmSMSBox94.Name = "AlarmSMSBox94";
            this.AlarmSMSBox94.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox94.TabIndex = 76;
            this.AlarmSMSBox94.Text = "AIN4";
            // 
            // AlarmSMSBox95
            // 
            this.AlarmSMSBox95.Location = new System.Drawing.Point(264, 238);
            this.AlarmSMSBox95.Name = "AlarmSMSBox95";
            this.AlarmSMSBox95.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox95.TabIndex = 77;
            this.AlarmSMSBox95.Text = "AIN5";
            // 
            // AlarmSMSBox96
            // 
            this.AlarmSMSBox96.Location = new System.Drawing.Point(317, 238);
            this.AlarmSMSBox96.Name = "AlarmSMSBox96";
            this.AlarmSMSBox96.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox96.TabIndex = 78;
            this.AlarmSMSBox96.Text = "AIN6";
            // 
            // AlarmSMSBox97
            // 
            this.AlarmSMSBox97.Location = new System.Drawing.Point(370, 238);
            this.AlarmSMSBox97.Name = "AlarmSMSBox97";
            this.AlarmSMSBox97.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox97.TabIndex = 79;
            this.AlarmSMSBox97.Text = "AIN7";
            // 
            // AlarmSMSBox98
            // 
            this.AlarmSMSBox98.Location = new System.Drawing.Point(423, 238);
            this.AlarmSMSBox98.Name = "AlarmSMSBox98";
            this.AlarmSMSBox98.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox98.TabIndex = 80;
            this.AlarmSMSBox98.Text = "AIN8";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 269);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 81;
            this.label10.Text = "TEL10";
            // 
            // AlarmSMSBox10
            // 
            this.AlarmSMSBox10.Location = new System.Drawing.Point(52, 265);
            this.AlarmSMSBox10.Name = "AlarmSMSBox10";
            this.AlarmSMSBox10.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox10.TabIndex = 82;
            this.AlarmSMSBox10.Text = "AIN1";
            // 
            // AlarmSMSBox102
            // 
            this.AlarmSMSBox102.Location = new System.Drawing.Point(105, 265);
            this.AlarmSMSBox102.Name = "AlarmSMSBox102";
            this.AlarmSMSBox102.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox102.TabIndex = 83;
            this.AlarmSMSBox102.Text = "AIN2";
            // 
            // AlarmSMSBox103
            // 
            this.AlarmSMSBox103.Location = new System.Drawing.Point(158, 265);
            this.AlarmSMSBox103.Name = "AlarmSMSBox103";
            this.AlarmSMSBox103.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox103.TabIndex = 84;
            this.AlarmSMSBox103.Text = "AIN3";
            // 
            // AlarmSMSBox104
            // 
            this.AlarmSMSBox104.Location = new System.Drawing.Point(211, 265);
            this.AlarmSMSBox104.Name = "AlarmSMSBox104";
            this.AlarmSMSBox104.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox104.TabIndex = 85;
            this.AlarmSMSBox104.Text = "AIN4";
            // 
            // AlarmSMSBox105
            // 
            this.AlarmSMSBox105.Location = new System.Drawing.Point(264, 265);
            this.AlarmSMSBox105.Name = "AlarmSMSBox105";
            this.AlarmSMSBox105.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox105.TabIndex = 86;
            this.AlarmSMSBox105.Text = "AIN5";
            // 
            // AlarmSMSBox106
            // 
            this.AlarmSMSBox106.Location = new System.Drawing.Point(317, 265);
            this.AlarmSMSBox106.Name = "AlarmSMSBox106";
            this.AlarmSMSBox106.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox106.TabIndex = 87;
            this.AlarmSMSBox106.Text = "AIN6";
            // 
            // AlarmSMSBox107
            // 
            this.AlarmSMSBox107.Location = new System.Drawing.Point(370, 265);
            this.AlarmSMSBox107.Name = "AlarmSMSBox107";
            this.AlarmSMSBox107.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox107.TabIndex = 88;
            this.AlarmSMSBox107.Text = "AIN7";
            // 
            // AlarmSMSBox108
            // 
            this.AlarmSMSBox108.Location = new System.Drawing.Point(423, 265);
            this.AlarmSMSBox108.Name = "AlarmSMSBox108";
            this.AlarmSMSBox108.Size = new System.Drawing.Size(48, 16);
            this.AlarmSMSBox108.TabIndex = 89;
            this.AlarmSMSBox108.Text = "AIN8";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.AINDialingBox11);
            this.groupBox2.Controls.Add(this.AINDialingBox12);
            this.groupBox2.Controls.Add(this.AINDialingBox13);
            this.groupBox2.Controls.Add(this.AINDialingBox14);
            this.groupBox2.Controls.Add(this.AINDialingBox15);
            this.groupBox2.Controls.Add(this.AINDialingBox16);
            this.groupBox2.Controls.Add(this.AINDialingBox17);
            this.groupBox2.Controls.Add(this.AINDialingBox18);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.AINDialingBox21);
            this.groupBox2.Controls.Add(this.AINDialingBox22);
            this.groupBox2.Controls.Add(this.AINDialingBox23);
            this.groupBox2.Controls.Add(this.AINDialingBox24);
            this.groupBox2.Controls.Add(this.AINDialingBox25);
            this.groupBox2.Controls.Add(this.AINDialingBox26);
            this.groupBox2.Controls.Add(this.AINDialingBox27);
            this.groupBox2.Controls.Add(this.AINDialingBox28);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.AINDialingBox31);
            this.groupBox2.Controls.Add(this.AINDialingBox32);
            this.groupBox2.Controls.Add(this.AINDialingBox33);
            this.groupBox2.Controls.Add(this.AINDialingBox34);
            this.groupBox2.Controls.Add(this.AINDialingBox35);
            this.groupBox2.Controls.Add(this.AINDialingBox36);
            this.groupBox2.Controls.Add(this.AINDialingBox37);
            this.groupBox2.Controls.Add(this.AINDialingBox38);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.AINDialingBox41);
            this.groupBox2.Controls.Add(this.AINDialingBox42);
            this.groupBox2.Controls.Add(this.AINDialingBox43);
            this.groupBox2.Controls.Add(this.AINDialingBox44);
            this.groupBox2.Controls.Add(this.AINDialingBox45);
            this.groupBox2.Controls.Add(this.AINDialingBox46);
            this.groupBox2.Controls.Add(this.AINDialingBox47);
            this.groupBox2.Controls.Add(this.AINDialingBox48);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.AINDialingBox51);
            this.groupBox2.Controls.Add(this.AINDialingBox52);
            this.groupBox2.Controls.Add(this.AINDialingBox53);
            this.groupBox2.Controls.Add(this.AINDialingBox54);
            this.groupBox2.Controls.Add(this.AINDialingBox55);
            this.groupBox2.Controls.Add(this.AINDialingBox56);
            this.groupBox2.Controls.Add(this.AINDialingBox57);
            this.groupBox2.Controls.Add(this.AINDialingBox58);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.AINDialingBox61);
            this.groupBox2.Controls.Add(this.AINDialingBox62);
            this.groupBox2.Controls.Add(this.AINDialingBox63);
            this.groupBox2.Controls.Add(this.AINDialingBox64);
            this.groupBox2.Controls.Add(this.AINDialingBox65);
            this.groupBox2.Controls.Add(this.AINDialingBox66);
            this.groupBox2.Controls.Add(this.AINDialingBox67);
            this.groupBox2.Controls.Add(this.AINDialingBox68);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.AINDialingBox71);
            this.groupBox2.Controls.Add(this.AINDialingBox72);
            this.groupBox2.Controls.Add(this.AINDialingBox73);
            this.groupBox2.Controls.Add(this.AINDialingBox74);
            this.groupBox2.Controls.Add(this.AINDialingBox75);
            this.groupBox2.Controls.Add(this.AINDialingBox76);
            this.groupBox2.Controls.Add(this.AINDialingBox77);
            this.groupBox2.Controls.Add(this.AINDialingBox78);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.AINDialingBox81);
            this.groupBox2.Controls.Add(this.AINDialingBox82);
            this.groupBox2.Controls.Add(this.AINDialingBox83);
            this.groupBox2.Controls.Add(this.AINDialingBox84);
            this.groupBox2.Controls.Add(this.AINDialingBox85);
            this.groupBox2.Controls.Add(this.AINDialingBox86);
            this.groupBox2.Controls.Add(this.AINDialingBox87);
            this.groupBox2.Controls.Add(this.AINDialingBox88);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.AINDialingBox91);
            this.groupBox2.Controls.Add(this.AINDialingBox92);
            this.groupBox2.Controls.Add(this.AINDialingBox93);
            this.groupBox2.Controls.Add(this.AINDialingBox94);
            this.groupBox2.Controls.Add(this.AINDialingBox95);
            this.groupBox2.Controls.Add(this.AINDialingBox96);
            this.groupBox2.Controls.Add(this.AINDialingBox97);
            this.groupBox2.Controls.Add(this.AINDialingBox98);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.AINDialingBox101);
            this.groupBox2.Controls.Add(this.AINDialingBox102);
            this.groupBox2.Controls.Add(this.AINDialingBox103);
            this.groupBox2.Controls.Add(this.AINDialingBox104);
            this.groupBox2.Controls.Add(this.AINDialingBox105);
            this.groupBox2.Controls.Add(this.AINDialingBox106);
            this.groupBox2.Controls.Add(this.AINDialingBox107);
            this.groupBox2.Controls.Add(this.AINDialingBox108);
            this.groupBox2.Location = new System.Drawing.Point(498, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 300);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "AIN dialing";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 90;
            this.label21.Text = "TEL1";
            // 
            // AINDialingBox11
            // 
            this.AINDialingBox11.Location = new System.Drawing.Point(52, 22);
            this.AINDialingBox11.Name = "AINDialingBox11";
            this.AINDialingBox11.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox11.TabIndex = 91;
            this.AINDialingBox11.Text = "AIN1";
            this.AINDialingBox11.CheckedChanged += new System.EventHandler(this.AINDialingBox11_CheckedChanged);
            // 
            // AINDialingBox12
            // 
            this.AINDialingBox12.Location = new System.Drawing.Point(105, 22);
            this.AINDialingBox12.Name = "AINDialingBox12";
            this.AINDialingBox12.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox12.TabIndex = 92;
            this.AINDialingBox12.Text = "AIN2";
            // 
            // AINDialingBox13
            // 
            this.AINDialingBox13.Location = new System.Drawing.Point(158, 22);
            this.AINDialingBox13.Name = "AINDialingBox13";
            this.AINDialingBox13.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox13.TabIndex = 93;
            this.AINDialingBox13.Text = "AIN3";
            // 
            // AINDialingBox14
            // 
            this.AINDialingBox14.Location = new System.Drawing.Point(211, 22);
            this.AINDialingBox14.Name = "AINDialingBox14";
            this.AINDialingBox14.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox14.TabIndex = 94;
            this.AINDialingBox14.Text = "AIN4";
            // 
            // AINDialingBox15
            // 
            this.AINDialingBox15.Location = new System.Drawing.Point(264, 22);
            this.AINDialingBox15.Name = "AINDialingBox15";
            this.AINDialingBox15.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox15.TabIndex = 95;
            this.AINDialingBox15.Text = "AIN5";
            // 
            // AINDialingBox16
            // 
            this.AINDialingBox16.Location = new System.Drawing.Point(317, 22);
            this.AINDialingBox16.Name = "AINDialingBox16";
            this.AINDialingBox16.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox16.TabIndex = 96;
            this.AINDialingBox16.Text = "AIN6";
            // 
            // AINDialingBox17
            // 
            this.AINDialingBox17.Location = new System.Drawing.Point(370, 22);
            this.AINDialingBox17.Name = "AINDialingBox17";
            this.AINDialingBox17.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox17.TabIndex = 97;
            this.AINDialingBox17.Text = "AIN7";
            // 
            // AINDialingBox18
            // 
            this.AINDialingBox18.Location = new System.Drawing.Point(423, 22);
            this.AINDialingBox18.Name = "AINDialingBox18";
            this.AINDialingBox18.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox18.TabIndex = 98;
            this.AINDialingBox18.Text = "AIN8";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(35, 12);
            this.label22.TabIndex = 99;
            this.label22.Text = "TEL2";
            // 
            // AINDialingBox21
            // 
            this.AINDialingBox21.Location = new System.Drawing.Point(52, 49);
            this.AINDialingBox21.Name = "AINDialingBox21";
            this.AINDialingBox21.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox21.TabIndex = 100;
            this.AINDialingBox21.Text = "AIN1";
            // 
            // AINDialingBox22
            // 
            this.AINDialingBox22.Location = new System.Drawing.Point(105, 49);
            this.AINDialingBox22.Name = "AINDialingBox22";
            this.AINDialingBox22.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox22.TabIndex = 101;
            this.AINDialingBox22.Text = "AIN2";
            // 
            // AINDialingBox23
            // 
            this.AINDialingBox23.Location = new System.Drawing.Point(158, 49);
            this.AINDialingBox23.Name = "AINDialingBox23";
            this.AINDialingBox23.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox23.TabIndex = 102;
            this.AINDialingBox23.Text = "AIN3";
            // 
            // AINDialingBox24
            // 
            this.AINDialingBox24.Location = new System.Drawing.Point(211, 49);
            this.AINDialingBox24.Name = "AINDialingBox24";
            this.AINDialingBox24.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox24.TabIndex = 103;
            this.AINDialingBox24.Text = "AIN4";
            // 
            // AINDialingBox25
            // 
            this.AINDialingBox25.Location = new System.Drawing.Point(264, 49);
            this.AINDialingBox25.Name = "AINDialingBox25";
            this.AINDialingBox25.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox25.TabIndex = 104;
            this.AINDialingBox25.Text = "AIN5";
            // 
            // AINDialingBox26
            // 
            this.AINDialingBox26.Location = new System.Drawing.Point(317, 49);
            this.AINDialingBox26.Name = "AINDialingBox26";
            this.AINDialingBox26.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox26.TabIndex = 105;
            this.AINDialingBox26.Text = "AIN6";
            // 
            // AINDialingBox27
            // 
            this.AINDialingBox27.Location = new System.Drawing.Point(370, 49);
            this.AINDialingBox27.Name = "AINDialingBox27";
            this.AINDialingBox27.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox27.TabIndex = 106;
            this.AINDialingBox27.Text = "AIN7";
            // 
            // AINDialingBox28
            // 
            this.AINDialingBox28.Location = new System.Drawing.Point(423, 49);
            this.AINDialingBox28.Name = "AINDialingBox28";
            this.AINDialingBox28.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox28.TabIndex = 107;
            this.AINDialingBox28.Text = "AIN8";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 108;
            this.label23.Text = "TEL3";
            // 
            // AINDialingBox31
            // 
            this.AINDialingBox31.Location = new System.Drawing.Point(52, 76);
            this.AINDialingBox31.Name = "AINDialingBox31";
            this.AINDialingBox31.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox31.TabIndex = 109;
            this.AINDialingBox31.Text = "AIN1";
            // 
            // AINDialingBox32
            // 
            this.AINDialingBox32.Location = new System.Drawing.Point(105, 76);
            this.AINDialingBox32.Name = "AINDialingBox32";
            this.AINDialingBox32.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox32.TabIndex = 110;
            this.AINDialingBox32.Text = "AIN2";
            // 
            // AINDialingBox33
            // 
            this.AINDialingBox33.Location = new System.Drawing.Point(158, 76);
            this.AINDialingBox33.Name = "AINDialingBox33";
            this.AINDialingBox33.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox33.TabIndex = 111;
            this.AINDialingBox33.Text = "AIN3";
            // 
            // AINDialingBox34
            // 
            this.AINDialingBox34.Location = new System.Drawing.Point(211, 76);
            this.AINDialingBox34.Name = "AINDialingBox34";
            this.AINDialingBox34.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox34.TabIndex = 112;
            this.AINDialingBox34.Text = "AIN4";
            // 
            // AINDialingBox35
            // 
            this.AINDialingBox35.Location = new System.Drawing.Point(264, 76);
            this.AINDialingBox35.Name = "AINDialingBox35";
            this.AINDialingBox35.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox35.TabIndex = 113;
            this.AINDialingBox35.Text = "AIN5";
            // 
            // AINDialingBox36
            // 
            this.AINDialingBox36.Location = new System.Drawing.Point(317, 76);
            this.AINDialingBox36.Name = "AINDialingBox36";
            this.AINDialingBox36.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox36.TabIndex = 114;
            this.AINDialingBox36.Text = "AIN6";
            // 
            // AINDialingBox37
            // 
            this.AINDialingBox37.Location = new System.Drawing.Point(370, 76);
            this.AINDialingBox37.Name = "AINDialingBox37";
            this.AINDialingBox37.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox37.TabIndex = 115;
            this.AINDialingBox37.Text = "AIN7";
            // 
            // AINDialingBox38
            // 
            this.AINDialingBox38.Location = new System.Drawing.Point(423, 76);
            this.AINDialingBox38.Name = "AINDialingBox38";
            this.AINDialingBox38.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox38.TabIndex = 116;
            this.AINDialingBox38.Text = "AIN8";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 107);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 117;
            this.label24.Text = "TEL4";
            // 
            // AINDialingBox41
            // 
            this.AINDialingBox41.Location = new System.Drawing.Point(52, 103);
            this.AINDialingBox41.Name = "AINDialingBox41";
            this.AINDialingBox41.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox41.TabIndex = 118;
            this.AINDialingBox41.Text = "AIN1";
            // 
            // AINDialingBox42
            // 
            this.AINDialingBox42.Location = new System.Drawing.Point(105, 103);
            this.AINDialingBox42.Name = "AINDialingBox42";
            this.AINDialingBox42.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox42.TabIndex = 119;
            this.AINDialingBox42.Text = "AIN2";
            // 
            // AINDialingBox43
            // 
            this.AINDialingBox43.Location = new System.Drawing.Point(158, 103);
            this.AINDialingBox43.Name = "AINDialingBox43";
            this.AINDialingBox43.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox43.TabIndex = 120;
            this.AINDialingBox43.Text = "AIN3";
            // 
            // AINDialingBox44
            // 
            this.AINDialingBox44.Location = new System.Drawing.Point(211, 103);
            this.AINDialingBox44.Name = "AINDialingBox44";
            this.AINDialingBox44.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox44.TabIndex = 121;
            this.AINDialingBox44.Text = "AIN4";
            // 
            // AINDialingBox45
            // 
            this.AINDialingBox45.Location = new System.Drawing.Point(264, 103);
            this.AINDialingBox45.Name = "AINDialingBox45";
            this.AINDialingBox45.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox45.TabIndex = 122;
            this.AINDialingBox45.Text = "AIN5";
            // 
            // AINDialingBox46
            // 
            this.AINDialingBox46.Location = new System.Drawing.Point(317, 103);
            this.AINDialingBox46.Name = "AINDialingBox46";
            this.AINDialingBox46.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox46.TabIndex = 123;
            this.AINDialingBox46.Text = "AIN6";
            // 
            // AINDialingBox47
            // 
            this.AINDialingBox47.Location = new System.Drawing.Point(370, 103);
            this.AINDialingBox47.Name = "AINDialingBox47";
            this.AINDialingBox47.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox47.TabIndex = 124;
            this.AINDialingBox47.Text = "AIN7";
            // 
            // AINDialingBox48
            // 
            this.AINDialingBox48.Location = new System.Drawing.Point(423, 103);
            this.AINDialingBox48.Name = "AINDialingBox48";
            this.AINDialingBox48.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox48.TabIndex = 125;
            this.AINDialingBox48.Text = "AIN8";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 134);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 126;
            this.label25.Text = "TEL5";
            // 
            // AINDialingBox51
            // 
            this.AINDialingBox51.Location = new System.Drawing.Point(52, 130);
            this.AINDialingBox51.Name = "AINDialingBox51";
            this.AINDialingBox51.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox51.TabIndex = 127;
            this.AINDialingBox51.Text = "AIN1";
            // 
            // AINDialingBox52
            // 
            this.AINDialingBox52.Location = new System.Drawing.Point(105, 130);
            this.AINDialingBox52.Name = "AINDialingBox52";
            this.AINDialingBox52.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox52.TabIndex = 128;
            this.AINDialingBox52.Text = "AIN2";
            // 
            // AINDialingBox53
            // 
            this.AINDialingBox53.Location = new System.Drawing.Point(158, 130);
            this.AINDialingBox53.Name = "AINDialingBox53";
            this.AINDialingBox53.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox53.TabIndex = 129;
            this.AINDialingBox53.Text = "AIN3";
            // 
            // AINDialingBox54
            // 
            this.AINDialingBox54.Location = new System.Drawing.Point(211, 130);
            this.AINDialingBox54.Name = "AINDialingBox54";
            this.AINDialingBox54.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox54.TabIndex = 130;
            this.AINDialingBox54.Text = "AIN4";
            // 
            // AINDialingBox55
            // 
            this.AINDialingBox55.Location = new System.Drawing.Point(264, 130);
            this.AINDialingBox55.Name = "AINDialingBox55";
            this.AINDialingBox55.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox55.TabIndex = 131;
            this.AINDialingBox55.Text = "AIN5";
            // 
            // AINDialingBox56
            // 
            this.AINDialingBox56.Location = new System.Drawing.Point(317, 130);
            this.AINDialingBox56.Name = "AINDialingBox56";
            this.AINDialingBox56.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox56.TabIndex = 132;
            this.AINDialingBox56.Text = "AIN6";
            // 
            // AINDialingBox57
            // 
            this.AINDialingBox57.Location = new System.Drawing.Point(370, 130);
            this.AINDialingBox57.Name = "AINDialingBox57";
            this.AINDialingBox57.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox57.TabIndex = 133;
            this.AINDialingBox57.Text = "AIN7";
            // 
            // AINDialingBox58
            // 
            this.AINDialingBox58.Location = new System.Drawing.Point(423, 130);
            this.AINDialingBox58.Name = "AINDialingBox58";
            this.AINDialingBox58.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox58.TabIndex = 134;
            this.AINDialingBox58.Text = "AIN8";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 161);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 12);
            this.label26.TabIndex = 135;
            this.label26.Text = "TEL6";
            // 
            // AINDialingBox61
            // 
            this.AINDialingBox61.Location = new System.Drawing.Point(52, 157);
            this.AINDialingBox61.Name = "AINDialingBox61";
            this.AINDialingBox61.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox61.TabIndex = 136;
            this.AINDialingBox61.Text = "AIN1";
            // 
            // AINDialingBox62
            // 
            this.AINDialingBox62.Location = new System.Drawing.Point(105, 157);
            this.AINDialingBox62.Name = "AINDialingBox62";
            this.AINDialingBox62.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox62.TabIndex = 137;
            this.AINDialingBox62.Text = "AIN2";
            // 
            // AINDialingBox63
            // 
            this.AINDialingBox63.Location = new System.Drawing.Point(158, 157);
            this.AINDialingBox63.Name = "AINDialingBox63";
            this.AINDialingBox63.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox63.TabIndex = 138;
            this.AINDialingBox63.Text = "AIN3";
            // 
            // AINDialingBox64
            // 
            this.AINDialingBox64.Location = new System.Drawing.Point(211, 157);
            this.AINDialingBox64.Name = "AINDialingBox64";
            this.AINDialingBox64.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox64.TabIndex = 139;
            this.AINDialingBox64.Text = "AIN4";
            // 
            // AINDialingBox65
            // 
            this.AINDialingBox65.Location = new System.Drawing.Point(264, 157);
            this.AINDialingBox65.Name = "AINDialingBox65";
            this.AINDialingBox65.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox65.TabIndex = 140;
            this.AINDialingBox65.Text = "AIN5";
            // 
            // AINDialingBox66
            // 
            this.AINDialingBox66.Location = new System.Drawing.Point(317, 157);
            this.AINDialingBox66.Name = "AINDialingBox66";
            this.AINDialingBox66.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox66.TabIndex = 141;
            this.AINDialingBox66.Text = "AIN6";
            // 
            // AINDialingBox67
            // 
            this.AINDialingBox67.Location = new System.Drawing.Point(370, 157);
            this.AINDialingBox67.Name = "AINDialingBox67";
            this.AINDialingBox67.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox67.TabIndex = 142;
            this.AINDialingBox67.Text = "AIN7";
            // 
            // AINDialingBox68
            // 
            this.AINDialingBox68.Location = new System.Drawing.Point(423, 157);
            this.AINDialingBox68.Name = "AINDialingBox68";
            this.AINDialingBox68.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox68.TabIndex = 143;
            this.AINDialingBox68.Text = "AIN8";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 188);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 144;
            this.label27.Text = "TEL7";
            // 
            // AINDialingBox71
            // 
            this.AINDialingBox71.Location = new System.Drawing.Point(52, 184);
            this.AINDialingBox71.Name = "AINDialingBox71";
            this.AINDialingBox71.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox71.TabIndex = 145;
            this.AINDialingBox71.Text = "AIN1";
            // 
            // AINDialingBox72
            // 
            this.AINDialingBox72.Location = new System.Drawing.Point(105, 184);
            this.AINDialingBox72.Name = "AINDialingBox72";
            this.AINDialingBox72.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox72.TabIndex = 146;
            this.AINDialingBox72.Text = "AIN2";
            // 
            // AINDialingBox73
            // 
            this.AINDialingBox73.Location = new System.Drawing.Point(158, 184);
            this.AINDialingBox73.Name = "AINDialingBox73";
            this.AINDialingBox73.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox73.TabIndex = 147;
            this.AINDialingBox73.Text = "AIN3";
            // 
            // AINDialingBox74
            // 
            this.AINDialingBox74.Location = new System.Drawing.Point(211, 184);
            this.AINDialingBox74.Name = "AINDialingBox74";
            this.AINDialingBox74.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox74.TabIndex = 148;
            this.AINDialingBox74.Text = "AIN4";
            // 
            // AINDialingBox75
            // 
            this.AINDialingBox75.Location = new System.Drawing.Point(264, 184);
            this.AINDialingBox75.Name = "AINDialingBox75";
            this.AINDialingBox75.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox75.TabIndex = 149;
            this.AINDialingBox75.Text = "AIN5";
            // 
            // AINDialingBox76
            // 
            this.AINDialingBox76.Location = new System.Drawing.Point(317, 184);
            this.AINDialingBox76.Name = "AINDialingBox76";
            this.AINDialingBox76.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox76.TabIndex = 150;
            this.AINDialingBox76.Text = "AIN6";
            // 
            // AINDialingBox77
            // 
            this.AINDialingBox77.Location = new System.Drawing.Point(370, 184);
            this.AINDialingBox77.Name = "AINDialingBox77";
            this.AINDialingBox77.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox77.TabIndex = 151;
            this.AINDialingBox77.Text = "AIN7";
            // 
            // AINDialingBox78
            // 
            this.AINDialingBox78.Location = new System.Drawing.Point(423, 184);
            this.AINDialingBox78.Name = "AINDialingBox78";
            this.AINDialingBox78.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox78.TabIndex = 152;
            this.AINDialingBox78.Text = "AIN8";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 215);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 12);
            this.label28.TabIndex = 153;
            this.label28.Text = "TEL8";
            // 
            // AINDialingBox81
            // 
            this.AINDialingBox81.Location = new System.Drawing.Point(52, 211);
            this.AINDialingBox81.Name = "AINDialingBox81";
            this.AINDialingBox81.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox81.TabIndex = 154;
            this.AINDialingBox81.Text = "AIN1";
            // 
            // AINDialingBox82
            // 
            this.AINDialingBox82.Location = new System.Drawing.Point(105, 211);
            this.AINDialingBox82.Name = "AINDialingBox82";
            this.AINDialingBox82.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox82.TabIndex = 155;
            this.AINDialingBox82.Text = "AIN2";
            // 
            // AINDialingBox83
            // 
            this.AINDialingBox83.Location = new System.Drawing.Point(158, 211);
            this.AINDialingBox83.Name = "AINDialingBox83";
            this.AINDialingBox83.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox83.TabIndex = 156;
            this.AINDialingBox83.Text = "AIN3";
            // 
            // AINDialingBox84
            // 
            this.AINDialingBox84.Location = new System.Drawing.Point(211, 211);
            this.AINDialingBox84.Name = "AINDialingBox84";
            this.AINDialingBox84.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox84.TabIndex = 157;
            this.AINDialingBox84.Text = "AIN4";
            // 
            // AINDialingBox85
            // 
            this.AINDialingBox85.Location = new System.Drawing.Point(264, 211);
            this.AINDialingBox85.Name = "AINDialingBox85";
            this.AINDialingBox85.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox85.TabIndex = 158;
            this.AINDialingBox85.Text = "AIN5";
            // 
            // AINDialingBox86
            // 
            this.AINDialingBox86.Location = new System.Drawing.Point(317, 211);
            this.AINDialingBox86.Name = "AINDialingBox86";
            this.AINDialingBox86.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox86.TabIndex = 159;
            this.AINDialingBox86.Text = "AIN6";
            // 
            // AINDialingBox87
            // 
            this.AINDialingBox87.Location = new System.Drawing.Point(370, 211);
            this.AINDialingBox87.Name = "AINDialingBox87";
            this.AINDialingBox87.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox87.TabIndex = 160;
            this.AINDialingBox87.Text = "AIN7";
            // 
            // AINDialingBox88
            // 
            this.AINDialingBox88.Location = new System.Drawing.Point(423, 211);
            this.AINDialingBox88.Name = "AINDialingBox88";
            this.AINDialingBox88.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox88.TabIndex = 161;
            this.AINDialingBox88.Text = "AIN8";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 242);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 12);
            this.label29.TabIndex = 162;
            this.label29.Text = "TEL9";
            // 
            // AINDialingBox91
            // 
            this.AINDialingBox91.Location = new System.Drawing.Point(52, 238);
            this.AINDialingBox91.Name = "AINDialingBox91";
            this.AINDialingBox91.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox91.TabIndex = 163;
            this.AINDialingBox91.Text = "AIN1";
            // 
            // AINDialingBox92
            // 
            this.AINDialingBox92.Location = new System.Drawing.Point(105, 238);
            this.AINDialingBox92.Name = "AINDialingBox92";
            this.AINDialingBox92.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox92.TabIndex = 164;
            this.AINDialingBox92.Text = "AIN2";
            // 
            // AINDialingBox93
            // 
            this.AINDialingBox93.Location = new System.Drawing.Point(158, 238);
            this.AINDialingBox93.Name = "AINDialingBox93";
            this.AINDialingBox93.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox93.TabIndex = 165;
            this.AINDialingBox93.Text = "AIN3";
            // 
            // AINDialingBox94
            // 
            this.AINDialingBox94.Location = new System.Drawing.Point(211, 238);
            this.AINDialingBox94.Name = "AINDialingBox94";
            this.AINDialingBox94.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox94.TabIndex = 166;
            this.AINDialingBox94.Text = "AIN4";
            // 
            // AINDialingBox95
            // 
            this.AINDialingBox95.Location = new System.Drawing.Point(264, 238);
            this.AINDialingBox95.Name = "AINDialingBox95";
            this.AINDialingBox95.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox95.TabIndex = 167;
            this.AINDialingBox95.Text = "AIN5";
            // 
            // AINDialingBox96
            // 
            this.AINDialingBox96.Location = new System.Drawing.Point(317, 238);
            this.AINDialingBox96.Name = "AINDialingBox96";
            this.AINDialingBox96.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox96.TabIndex = 168;
            this.AINDialingBox96.Text = "AIN6";
            // 
            // AINDialingBox97
            // 
            this.AINDialingBox97.Location = new System.Drawing.Point(370, 238);
            this.AINDialingBox97.Name = "AINDialingBox97";
            this.AINDialingBox97.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox97.TabIndex = 169;
            this.AINDialingBox97.Text = "AIN7";
            // 
            // AINDialingBox98
            // 
            this.AINDialingBox98.Location = new System.Drawing.Point(423, 238);
            this.AINDialingBox98.Name = "AINDialingBox98";
            this.AINDialingBox98.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox98.TabIndex = 170;
            this.AINDialingBox98.Text = "AIN8";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 269);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 12);
            this.label30.TabIndex = 171;
            this.label30.Text = "TEL10";
            // 
            // AINDialingBox101
            // 
            this.AINDialingBox101.Location = new System.Drawing.Point(52, 265);
            this.AINDialingBox101.Name = "AINDialingBox101";
            this.AINDialingBox101.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox101.TabIndex = 172;
            this.AINDialingBox101.Text = "AIN1";
            this.AINDialingBox101.CheckedChanged += new System.EventHandler(this.AINDialingBox101_CheckedChanged);
            // 
            // AINDialingBox102
            // 
            this.AINDialingBox102.Location = new System.Drawing.Point(105, 265);
            this.AINDialingBox102.Name = "AINDialingBox102";
            this.AINDialingBox102.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox102.TabIndex = 173;
            this.AINDialingBox102.Text = "AIN2";
            // 
            // AINDialingBox103
            // 
            this.AINDialingBox103.Location = new System.Drawing.Point(158, 265);
            this.AINDialingBox103.Name = "AINDialingBox103";
            this.AINDialingBox103.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox103.TabIndex = 174;
            this.AINDialingBox103.Text = "AIN3";
            // 
            // AINDialingBox104
            // 
            this.AINDialingBox104.Location = new System.Drawing.Point(211, 265);
            this.AINDialingBox104.Name = "AINDialingBox104";
            this.AINDialingBox104.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox104.TabIndex = 175;
            this.AINDialingBox104.Text = "AIN4";
            // 
            // AINDialingBox105
            // 
            this.AINDialingBox105.Location = new System.Drawing.Point(264, 265);
            this.AINDialingBox105.Name = "AINDialingBox105";
            this.AINDialingBox105.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox105.TabIndex = 176;
            this.AINDialingBox105.Text = "AIN5";
            // 
            // AINDialingBox106
            // 
            this.AINDialingBox106.Location = new System.Drawing.Point(317, 265);
            this.AINDialingBox106.Name = "AINDialingBox106";
            this.AINDialingBox106.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox106.TabIndex = 177;
            this.AINDialingBox106.Text = "AIN6";
            // 
            // AINDialingBox107
            // 
            this.AINDialingBox107.Location = new System.Drawing.Point(370, 265);
            this.AINDialingBox107.Name = "AINDialingBox107";
            this.AINDialingBox107.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox107.TabIndex = 178;
            this.AINDialingBox107.Text = "AIN7";
            // 
            // AINDialingBox108
            // 
            this.AINDialingBox108.Location = new System.Drawing.Point(423, 265);
            this.AINDialingBox108.Name = "AINDialingBox108";
            this.AINDialingBox108.Size = new System.Drawing.Size(48, 16);
            this.AINDialingBox108.TabIndex = 179;
            this.AINDialingBox108.Text = "AIN8";
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(792, 322);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(90, 28);
            this.Read.TabIndex = 2;
            this.Read.Text = "Read";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(888, 322);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(90, 28);
            this.Write.TabIndex = 3;
            this.Write.Text = "Write";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_AIN_ALARM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 362);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Name = "IDD_AIN_ALARM";
            this.Text = "IDD_AIN_ALARM";
            this.Load += new System.EventHandler(this.IDD_AIN_ALARM_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox AlarmSMSBox1;
        private System.Windows.Forms.CheckBox AlarmSMSBox12;
        private System.Windows.Forms.CheckBox AlarmSMSBox13;
        private System.Windows.Forms.CheckBox AlarmSMSBox14;
        private System.Windows.Forms.CheckBox AlarmSMSBox15;
        private System.Windows.Forms.CheckBox AlarmSMSBox16;
        private System.Windows.Forms.CheckBox AlarmSMSBox17;
        private System.Windows.Forms.CheckBox AlarmSMSBox18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox AlarmSMSBox2;
        private System.Windows.Forms.CheckBox AlarmSMSBox22;
        private System.Windows.Forms.CheckBox AlarmSMSBox23;
        private System.Windows.Forms.CheckBox AlarmSMSBox24;
        private System.Windows.Forms.CheckBox AlarmSMSBox25;
        private System.Windows.Forms.CheckBox AlarmSMSBox26;
        private System.Windows.Forms.CheckBox AlarmSMSBox27;
        private System.Windows.Forms.CheckBox AlarmSMSBox28;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox AlarmSMSBox3;
        private System.Windows.Forms.CheckBox AlarmSMSBox32;
        private System.Windows.Forms.CheckBox AlarmSMSBox33;
        private System.Windows.Forms.CheckBox AlarmSMSBox34;
        private System.Windows.Forms.CheckBox AlarmSMSBox35;
        private System.Windows.Forms.CheckBox AlarmSMSBox36;
        private System.Windows.Forms.CheckBox AlarmSMSBox37;
        private System.Windows.Forms.CheckBox AlarmSMSBox38;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox AlarmSMSBox4;
        private System.Windows.Forms.CheckBox AlarmSMSBox42;
        private System.Windows.Forms.CheckBox AlarmSMSBox43;
        private System.Windows.Forms.CheckBox AlarmSMSBox44;
        private System.Windows.Forms.CheckBox AlarmSMSBox45;
        private System.Windows.Forms.CheckBox AlarmSMSBox46;
        private System.Windows.Forms.CheckBox AlarmSMSBox47;
        private System.Windows.Forms.CheckBox AlarmSMSBox48;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox AlarmSMSBox5;
        private System.Windows.Forms.CheckBox AlarmSMSBox52;
        private System.Windows.Forms.CheckBox AlarmSMSBox53;
        private System.Windows.Forms.CheckBox AlarmSMSBox54;
        private System.Windows.Forms.CheckBox AlarmSMSBox55;
        private System.Windows.Forms.CheckBox AlarmSMSBox56;
        private System.Windows.Forms.CheckBox AlarmSMSBox57;
        private System.Windows.Forms.CheckBox AlarmSMSBox58;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox AlarmSMSBox6;
        private System.Windows.Forms.CheckBox AlarmSMSBox62;
        private System.Windows.Forms.CheckBox AlarmSMSBox63;
        private System.Windows.Forms.CheckBox AlarmSMSBox64;
        private System.Windows.Forms.CheckBox AlarmSMSBox65;
        private System.Windows.Forms.CheckBox AlarmSMSBox66;
        private System.Windows.Forms.CheckBox AlarmSMSBox67;
        private System.Windows.Forms.CheckBox AlarmSMSBox68;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox AlarmSMSBox7;
        private System.Windows.Forms.CheckBox AlarmSMSBox72;
        private System.Windows.Forms.CheckBox AlarmSMSBox73;
        private System.Windows.Forms.CheckBox AlarmSMSBox74;
        private System.Windows.Forms.CheckBox AlarmSMSBox75;
        private System.Windows.Forms.CheckBox AlarmSMSBox76;
        private System.Windows.Forms.CheckBox AlarmSMSBox77;
        private System.Windows.Forms.CheckBox AlarmSMSBox78;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox AlarmSMSBox8;
        private System.Windows.Forms.CheckBox AlarmSMSBox82;
        private System.Windows.Forms.CheckBox AlarmSMSBox83;
        private System.Windows.Forms.CheckBox AlarmSMSBox84;
        private System.Windows.Forms.CheckBox AlarmSMSBox85;
        private System.Windows.Forms.CheckBox AlarmSMSBox86;
        private System.Windows.Forms.CheckBox AlarmSMSBox87;
        private System.Windows.Forms.CheckBox AlarmSMSBox88;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox AlarmSMSBox9;
        private System.Windows.Forms.CheckBox AlarmSMSBox92;
        private System.Windows.Forms.CheckBox AlarmSMSBox93;
        private System.Windows.Forms.CheckBox AlarmSMSBox94;
        private System.Windows.Forms.CheckBox AlarmSMSBox95;
        private System.Windows.Forms.CheckBox AlarmSMSBox96;
        private System.Windows.Forms.CheckBox AlarmSMSBox97;
        private System.Windows.Forms.CheckBox AlarmSMSBox98;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox AlarmSMSBox10;
        private System.Windows.Forms.CheckBox AlarmSMSBox102;
        private System.Windows.Forms.CheckBox AlarmSMSBox103;
        private System.Windows.Forms.CheckBox AlarmSMSBox104;
        private System.Windows.Forms.CheckBox AlarmSMSBox105;
        private System.Windows.Forms.CheckBox AlarmSMSBox106;
        private System.Windows.Forms.CheckBox AlarmSMSBox107;
        private System.Windows.Forms.CheckBox AlarmSMSBox108;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox AINDialingBox11;
        private System.Windows.Forms.CheckBox AINDialingBox12;
        private System.Windows.Forms.CheckBox AINDialingBox13;
        private System.Windows.Forms.CheckBox AINDialingBox14;
        private System.Windows.Forms.CheckBox AINDialingBox15;
        private System.Windows.Forms.CheckBox AINDialingBox16;
        private System.Windows.Forms.CheckBox AINDialingBox17;
        private System.Windows.Forms.CheckBox AINDialingBox18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox AINDialingBox21;
        private System.Windows.Forms.CheckBox AINDialingBox22;
        private System.Windows.Forms.CheckBox AINDialingBox23;
        private System.Windows.Forms.CheckBox AINDialingBox24;
        private System.Windows.Forms.CheckBox AINDialingBox25;
        private System.Windows.Forms.CheckBox AINDialingBox26;
        private System.Windows.Forms.CheckBox AINDialingBox27;
        private System.Windows.Forms.CheckBox AINDialingBox28;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox AINDialingBox31;
        private System.Windows.Forms.CheckBox AINDialingBox32;
        private System.Windows.Forms.CheckBox AINDialingBox33;
        private System.Windows.Forms.CheckBox AINDialingBox34;
        private System.Windows.Forms.CheckBox AINDialingBox35;
        private System.Windows.Forms.CheckBox AINDialingBox36;
        private System.Windows.Forms.CheckBox AINDialingBox37;
        private System.Windows.Forms.CheckBox AINDialingBox38;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox AINDialingBox41;
        private System.Windows.Forms.CheckBox AINDialingBox42;
        private System.Windows.Forms.CheckBox AINDialingBox43;
        private System.Windows.Forms.CheckBox AINDialingBox44;
        private System.Windows.Forms.CheckBox AINDialingBox45;
        private System.Windows.Forms.CheckBox AINDialingBox46;
        private System.Windows.Forms.CheckBox AINDialingBox47;
        private System.Windows.Forms.CheckBox AINDialingBox48;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox AINDialingBox51;
        private System.Windows.Forms.CheckBox AINDialingBox52;
        private System.Windows.Forms.CheckBox AINDialingBox53;
        private System.Windows.Forms.CheckBox AINDialingBox54;
        private System.Windows.Forms.CheckBox AINDialingBox55;
        private System.Windows.Forms.CheckBox AINDialingBox56;
        private System.Windows.Forms.CheckBox AINDialingBox57;
        private System.Windows.Forms.CheckBox AINDialingBox58;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox AINDialingBox61;
        private System.Windows.Forms.CheckBox AINDialingBox62;
        private System.Windows.Forms.CheckBox AINDialingBox63;
        private System.Windows.Forms.CheckBox AINDialingBox64;
        private System.Windows.Forms.CheckBox AINDialingBox65;
        private System.Windows.Forms.CheckBox AINDialingBox66;
        private System.Windows.Forms.CheckBox AINDialingBox67;
        private System.Windows.Forms.CheckBox AINDialingBox68;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox AINDialingBox71;
        private System.Windows.Forms.CheckBox AINDialingBox72;
        private System.Windows.Forms.CheckBox AINDialingBox73;
        private System.Windows.Forms.CheckBox AINDialingBox74;
        private System.Windows.Forms.CheckBox AINDialingBox75;
        private System.Windows.Forms.CheckBox AINDialingBox76;
        private System.Windows.Forms.CheckBox AINDialingBox77;
        private System.Windows.Forms.CheckBox AINDialingBox78;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox AINDialingBox81;
        private System.Windows.Forms.CheckBox AINDialingBox82;
        private System.Windows.Forms.CheckBox AINDialingBox83;
        private System.Windows.Forms.CheckBox AINDialingBox84;
        private System.Windows.Forms.CheckBox AINDialingBox85;
        private System.Windows.Forms.CheckBox AINDialingBox86;
        private System.Windows.Forms.CheckBox AINDialingBox87;
        private System.Windows.Forms.CheckBox AINDialingBox88;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox AINDialingBox91;
        private System.Windows.Forms.CheckBox AINDialingBox92;
        private System.Windows.Forms.CheckBox AINDialingBox93;
        private System.Windows.Forms.CheckBox AINDialingBox94;
        private System.Windows.Forms.CheckBox AINDialingBox95;
        private System.Windows.Forms.CheckBox AINDialingBox96;
        private System.Windows.Forms.CheckBox AINDialingBox97;
        private System.Windows.Forms.CheckBox AINDialingBox98;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox AINDialingBox101;
        private System.Windows.Forms.CheckBox AINDialingBox102;
        private System.Windows.Forms.CheckBox AINDialingBox103;
        private System.Windows.Forms.CheckBox AINDialingBox104;
        private System.Windows.Forms.CheckBox AINDialingBox105;
        private System.Windows.Forms.CheckBox AINDialingBox106;
        private System.Windows.Forms.CheckBox AINDialingBox107;
        private System.Windows.Forms.CheckBox AINDialingBox108;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;

        private RemoteMCU _objMCU;
        private MODBUSRESULT _ret;

        public RemoteMCU objMCU
        {
            get { return _objMCU; }
            set { _objMCU = value; }
        }

        public MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        public void loaddata()
        {
            this.AlarmSMSBox1.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x01) > 0;
            this.AlarmSMSBox12.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x02) > 0;
            this.AlarmSMSBox13.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x04) > 0;
            this.AlarmSMSBox14.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x08) > 0;
            this.AlarmSMSBox15.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x10) > 0;
            this.AlarmSMSBox16.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x20) > 0;
            this.AlarmSMSBox17.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x40) > 0;
            this.AlarmSMSBox18.Checked = (_objMCU.AIN_ALARM.AlarmSMS[0] & 0x80) > 0;

            this.AlarmSMSBox2.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x01) > 0;
            this.AlarmSMSBox22.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x02) > 0;
            this.AlarmSMSBox23.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x04) > 0;
            this.AlarmSMSBox24.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x08) > 0;
            this.AlarmSMSBox25.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x10) > 0;
            this.AlarmSMSBox26.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x20) > 0;
            this.AlarmSMSBox27.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x40) > 0;
            this.AlarmSMSBox28.Checked = (_objMCU.AIN_ALARM.AlarmSMS[1] & 0x80) > 0;

            this.AlarmSMSBox3.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x01) > 0;
            this.AlarmSMSBox32.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x02) > 0;
            this.AlarmSMSBox33.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x04) > 0;
            this.AlarmSMSBox34.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x08) > 0;
            this.AlarmSMSBox35.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x10) > 0;
            this.AlarmSMSBox36.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x20) > 0;
            this.AlarmSMSBox37.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x40) > 0;
            this.AlarmSMSBox38.Checked = (_objMCU.AIN_ALARM.AlarmSMS[2] & 0x80) > 0;

            this.AlarmSMSBox4.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x01) > 0;
            this.AlarmSMSBox42.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x02) > 0;
            this.AlarmSMSBox43.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x04) > 0;
            this.AlarmSMSBox44.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x08) > 0;
            this.AlarmSMSBox45.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x10) > 0;
            this.AlarmSMSBox46.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x20) > 0;
            this.AlarmSMSBox47.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x40) > 0;
            this.AlarmSMSBox48.Checked = (_objMCU.AIN_ALARM.AlarmSMS[3] & 0x80) > 0;

            this.AlarmSMSBox5.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x01) > 0;
            this.AlarmSMSBox52.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x02) > 0;
            this.AlarmSMSBox53.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x04) > 0;
            this.AlarmSMSBox54.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x08) > 0;
            this.AlarmSMSBox55.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x10) > 0;
            this.AlarmSMSBox56.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x20) > 0;
            this.AlarmSMSBox57.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x40) > 0;
            this.AlarmSMSBox58.Checked = (_objMCU.AIN_ALARM.AlarmSMS[4] & 0x80) > 0;

            this.AlarmSMSBox6.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x01) > 0;
            this.AlarmSMSBox62.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x02) > 0;
            this.AlarmSMSBox63.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x04) > 0;
            this.AlarmSMSBox64.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x08) > 0;
            this.AlarmSMSBox65.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x10) > 0;
            this.AlarmSMSBox66.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x20) > 0;
            this.AlarmSMSBox67.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x40) > 0;
            this.AlarmSMSBox68.Checked = (_objMCU.AIN_ALARM.AlarmSMS[5] & 0x80) > 0;

            this.AlarmSMSBox7.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x01) > 0;
            this.AlarmSMSBox72.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x02) > 0;
            this.AlarmSMSBox73.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x04) > 0;
            this.AlarmSMSBox74.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x08) > 0;
            this.AlarmSMSBox75.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x10) > 0;
            this.AlarmSMSBox76.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x20) > 0;
            this.AlarmSMSBox77.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x40) > 0;
            this.AlarmSMSBox78.Checked = (_objMCU.AIN_ALARM.AlarmSMS[6] & 0x80) > 0;

            this.AlarmSMSBox8.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x01) > 0;
            this.AlarmSMSBox82.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x02) > 0;
            this.AlarmSMSBox83.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x04) > 0;
            this.AlarmSMSBox84.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x08) > 0;
            this.AlarmSMSBox85.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x10) > 0;
            this.AlarmSMSBox86.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x20) > 0;
            this.AlarmSMSBox87.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x40) > 0;
            this.AlarmSMSBox88.Checked = (_objMCU.AIN_ALARM.AlarmSMS[7] & 0x80) > 0;

            this.AlarmSMSBox9.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x01) > 0;
            this.AlarmSMSBox92.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x02) > 0;
            this.AlarmSMSBox93.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x04) > 0;
            this.AlarmSMSBox94.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x08) > 0;
            this.AlarmSMSBox95.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x10) > 0;
            this.AlarmSMSBox96.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x20) > 0;
            this.AlarmSMSBox97.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x40) > 0;
            this.AlarmSMSBox98.Checked = (_objMCU.AIN_ALARM.AlarmSMS[8] & 0x80) > 0;

            this.AlarmSMSBox10.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x01) > 0;
            this.AlarmSMSBox102.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x02) > 0;
            this.AlarmSMSBox103.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x04) > 0;
            this.AlarmSMSBox104.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x08) > 0;
            this.AlarmSMSBox105.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x10) > 0;
            this.AlarmSMSBox106.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x20) > 0;
            this.AlarmSMSBox107.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x40) > 0;
            this.AlarmSMSBox108.Checked = (_objMCU.AIN_ALARM.AlarmSMS[9] & 0x80) > 0;

            this.AINDialingBox11.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x01) > 0;
            this.AINDialingBox12.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x02) > 0;
            this.AINDialingBox13.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x04) > 0;
            this.AINDialingBox14.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x08) > 0;
            this.AINDialingBox15.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x10) > 0;
            this.AINDialingBox16.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x20) > 0;
            this.AINDialingBox17.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x40) > 0;
            this.AINDialingBox18.Checked = (_objMCU.AIN_ALARM.AINDialing[0] & 0x80) > 0;

            this.AINDialingBox21.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x01) > 0;
            this.AINDialingBox22.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x02) > 0;
            this.AINDialingBox23.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x04) > 0;
            this.AINDialingBox24.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x08) > 0;
            this.AINDialingBox25.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x10) > 0;
            this.AINDialingBox26.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x20) > 0;
            this.AINDialingBox27.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x40) > 0;
            this.AINDialingBox28.Checked = (_objMCU.AIN_ALARM.AINDialing[1] & 0x80) > 0;

            this.AINDialingBox31.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x01) > 0;
            this.AINDialingBox32.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x02) > 0;
            this.AINDialingBox33.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x04) > 0;
            this.AINDialingBox34.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x08) > 0;
            this.AINDialingBox35.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x10) > 0;
            this.AINDialingBox36.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x20) > 0;
            this.AINDialingBox37.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x40) > 0;
            this.AINDialingBox38.Checked = (_objMCU.AIN_ALARM.AINDialing[2] & 0x80) > 0;

            this.AINDialingBox41.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x01) > 0;
            this.AINDialingBox42.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x02) > 0;
            this.AINDialingBox43.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x04) > 0;
            this.AINDialingBox44.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x08) > 0;
            this.AINDialingBox45.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x10) > 0;
            this.AINDialingBox46.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x20) > 0;
            this.AINDialingBox47.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x40) > 0;
            this.AINDialingBox48.Checked = (_objMCU.AIN_ALARM.AINDialing[3] & 0x80) > 0;

            this.AINDialingBox51.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x01) > 0;
            this.AINDialingBox52.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x02) > 0;
            this.AINDialingBox53.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x04) > 0;
            this.AINDialingBox54.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x08) > 0;
            this.AINDialingBox55.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x10) > 0;
            this.AINDialingBox56.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x20) > 0;
            this.AINDialingBox57.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x40) > 0;
            this.AINDialingBox58.Checked = (_objMCU.AIN_ALARM.AINDialing[4] & 0x80) > 0;

            this.AINDialingBox61.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x01) > 0;
            this.AINDialingBox62.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x02) > 0;
            this.AINDialingBox63.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x04) > 0;
            this.AINDialingBox64.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x08) > 0;
            this.AINDialingBox65.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x10) > 0;
            this.AINDialingBox66.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x20) > 0;
            this.AINDialingBox67.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x40) > 0;
            this.AINDialingBox68.Checked = (_objMCU.AIN_ALARM.AINDialing[5] & 0x80) > 0;

            this.AINDialingBox71.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x01) > 0;
            this.AINDialingBox72.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x02) > 0;
            this.AINDialingBox73.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x04) > 0;
            this.AINDialingBox74.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x08) > 0;
            this.AINDialingBox75.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x10) > 0;
            this.AINDialingBox76.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x20) > 0;
            this.AINDialingBox77.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x40) > 0;
            this.AINDialingBox78.Checked = (_objMCU.AIN_ALARM.AINDialing[6] & 0x80) > 0;

            this.AINDialingBox81.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x01) > 0;
            this.AINDialingBox82.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x02) > 0;
            this.AINDialingBox83.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x04) > 0;
            this.AINDialingBox84.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x08) > 0;
            this.AINDialingBox85.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x10) > 0;
            this.AINDialingBox86.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x20) > 0;
            this.AINDialingBox87.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x40) > 0;
            this.AINDialingBox88.Checked = (_objMCU.AIN_ALARM.AINDialing[7] & 0x80) > 0;

            this.AINDialingBox91.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x01) > 0;
            this.AINDialingBox92.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x02) > 0;
            this.AINDialingBox93.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x04) > 0;
            this.AINDialingBox94.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x08) > 0;
            this.AINDialingBox95.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x10) > 0;
            this.AINDialingBox96.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x20) > 0;
            this.AINDialingBox97.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x40) > 0;
            this.AINDialingBox98.Checked = (_objMCU.AIN_ALARM.AINDialing[8] & 0x80) > 0;

            this.AINDialingBox101.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x01) > 0;
            this.AINDialingBox102.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x02) > 0;
            this.AINDialingBox103.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x04) > 0;
            this.AINDialingBox104.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x08) > 0;
            this.AINDialingBox105.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x10) > 0;
            this.AINDialingBox106.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x20) > 0;
            this.AINDialingBox107.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x40) > 0;
            this.AINDialingBox108.Checked = (_objMCU.AIN_ALARM.AINDialing[9] & 0x80) > 0;
        }
    }
}
