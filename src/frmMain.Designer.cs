namespace IR_2800_V5._0
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmb_System = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dgv_input = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chb_infill = new System.Windows.Forms.CheckBox();
            this.cmb_I = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_soilT = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_h = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_S1 = new System.Windows.Forms.TextBox();
            this.txt_Ss = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_copy = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dgv_s = new System.Windows.Forms.DataGridView();
            this.T = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.dgv_c = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chr_s = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnRun = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_c)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chr_s)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_System);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dgv_input);
            this.groupBox1.Controls.Add(this.chb_infill);
            this.groupBox1.Controls.Add(this.cmb_I);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmb_soilT);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_h);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_S1);
            this.groupBox1.Controls.Add(this.txt_Ss);
            this.groupBox1.Location = new System.Drawing.Point(16, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 353);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Basic Parameters";
            // 
            // cmb_System
            // 
            this.cmb_System.FormattingEnabled = true;
            this.cmb_System.Items.AddRange(new object[] {
            "Concrete Moment Frame",
            "Steel Moment Frame",
            "Dual System",
            "Wall Bearing System",
            "Braced Frame",
            "Others"});
            this.cmb_System.Location = new System.Drawing.Point(285, 88);
            this.cmb_System.Name = "cmb_System";
            this.cmb_System.Size = new System.Drawing.Size(79, 21);
            this.cmb_System.TabIndex = 15;
            this.cmb_System.Text = "Concrete Moment Frame";
            // 
            // label8
            // 
            this.label8.AllowDrop = true;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(198, 91);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Building System";
            // 
            // dgv_input
            // 
            this.dgv_input.AllowUserToAddRows = false;
            this.dgv_input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_input.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgv_input.Location = new System.Drawing.Point(13, 166);
            this.dgv_input.Name = "dgv_input";
            this.dgv_input.Size = new System.Drawing.Size(346, 150);
            this.dgv_input.TabIndex = 13;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Item";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "X direction";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Y Direction";
            this.Column3.Name = "Column3";
            // 
            // chb_infill
            // 
            this.chb_infill.AutoSize = true;
            this.chb_infill.Location = new System.Drawing.Point(13, 122);
            this.chb_infill.Name = "chb_infill";
            this.chb_infill.Size = new System.Drawing.Size(275, 17);
            this.chb_infill.TabIndex = 12;
            this.chb_infill.Text = "Check if infills interfere with building lateral movement";
            this.chb_infill.UseVisualStyleBackColor = true;
            // 
            // cmb_I
            // 
            this.cmb_I.FormattingEnabled = true;
            this.cmb_I.Items.AddRange(new object[] {
            "0.8",
            "1",
            "1.2",
            "1.4"});
            this.cmb_I.Location = new System.Drawing.Point(285, 55);
            this.cmb_I.Name = "cmb_I";
            this.cmb_I.Size = new System.Drawing.Size(80, 21);
            this.cmb_I.TabIndex = 11;
            this.cmb_I.Text = "1";
            // 
            // label5
            // 
            this.label5.AllowDrop = true;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Importance Factor";
            // 
            // cmb_soilT
            // 
            this.cmb_soilT.FormattingEnabled = true;
            this.cmb_soilT.Items.AddRange(new object[] {
            "I",
            "II",
            "III",
            "IV"});
            this.cmb_soilT.Location = new System.Drawing.Point(285, 28);
            this.cmb_soilT.Name = "cmb_soilT";
            this.cmb_soilT.Size = new System.Drawing.Size(80, 21);
            this.cmb_soilT.TabIndex = 9;
            this.cmb_soilT.Text = "III";
            // 
            // label4
            // 
            this.label4.AllowDrop = true;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Soil Category";
            // 
            // label3
            // 
            this.label3.AllowDrop = true;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ss";
            // 
            // label2
            // 
            this.label2.AllowDrop = true;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "S1";
            // 
            // txt_h
            // 
            this.txt_h.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_h.Location = new System.Drawing.Point(119, 29);
            this.txt_h.Name = "txt_h";
            this.txt_h.Size = new System.Drawing.Size(57, 20);
            this.txt_h.TabIndex = 5;
            this.txt_h.Text = "12";
            // 
            // label1
            // 
            this.label1.AllowDrop = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Height of Building (m)";
            // 
            // txt_S1
            // 
            this.txt_S1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_S1.Location = new System.Drawing.Point(120, 84);
            this.txt_S1.Name = "txt_S1";
            this.txt_S1.Size = new System.Drawing.Size(57, 20);
            this.txt_S1.TabIndex = 1;
            this.txt_S1.Text = "0.52";
            // 
            // txt_Ss
            // 
            this.txt_Ss.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Ss.Location = new System.Drawing.Point(119, 55);
            this.txt_Ss.Name = "txt_Ss";
            this.txt_Ss.Size = new System.Drawing.Size(57, 20);
            this.txt_Ss.TabIndex = 0;
            this.txt_Ss.Text = "1.15";
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.btn_export);
            this.groupBox2.Controls.Add(this.btn_copy);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.dgv_s);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.dgv_c);
            this.groupBox2.Location = new System.Drawing.Point(16, 420);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(765, 245);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "OutPut";
            // 
            // btn_export
            // 
            this.btn_export.Location = new System.Drawing.Point(576, 185);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(159, 41);
            this.btn_export.TabIndex = 19;
            this.btn_export.Text = "Export to Text File";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_copy
            // 
            this.btn_copy.Location = new System.Drawing.Point(393, 185);
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.Size = new System.Drawing.Size(177, 41);
            this.btn_copy.TabIndex = 18;
            this.btn_copy.Text = "Copy";
            this.btn_copy.UseVisualStyleBackColor = true;
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(389, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Spectrum Table";
            // 
            // dgv_s
            // 
            this.dgv_s.AllowUserToAddRows = false;
            this.dgv_s.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_s.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.T,
            this.S});
            this.dgv_s.Location = new System.Drawing.Point(392, 55);
            this.dgv_s.Name = "dgv_s";
            this.dgv_s.Size = new System.Drawing.Size(343, 124);
            this.dgv_s.TabIndex = 16;
            // 
            // T
            // 
            this.T.HeaderText = "T";
            this.T.Name = "T";
            // 
            // S
            // 
            this.S.HeaderText = "Sa  (g)";
            this.S.Name = "S";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Seismic Coefficients";
            // 
            // dgv_c
            // 
            this.dgv_c.AllowUserToAddRows = false;
            this.dgv_c.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_c.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgv_c.Location = new System.Drawing.Point(6, 55);
            this.dgv_c.Name = "dgv_c";
            this.dgv_c.Size = new System.Drawing.Size(346, 171);
            this.dgv_c.TabIndex = 14;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Item";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "X direction";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Y Direction";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chr_s);
            this.groupBox4.Location = new System.Drawing.Point(408, 62);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(373, 352);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Spectrum";
            // 
            // chr_s
            // 
            chartArea1.Name = "ChartArea1";
            this.chr_s.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chr_s.Legends.Add(legend1);
            this.chr_s.Location = new System.Drawing.Point(6, 27);
            this.chr_s.Name = "chr_s";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chr_s.Series.Add(series1);
            this.chr_s.Size = new System.Drawing.Size(361, 319);
            this.chr_s.TabIndex = 0;
            this.chr_s.Text = "chart1";
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(18, 12);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(57, 38);
            this.btnRun.TabIndex = 4;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 673);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "2800 V 5 ";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_s)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_c)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chr_s)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_h;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_S1;
        private System.Windows.Forms.TextBox txt_Ss;
        private System.Windows.Forms.ComboBox cmb_I;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmb_soilT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgv_input;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.CheckBox chb_infill;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgv_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgv_s;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataVisualization.Charting.Chart chr_s;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.ComboBox cmb_System;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridViewTextBoxColumn T;
        private System.Windows.Forms.DataGridViewTextBoxColumn S;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_export;
    }
}
