namespace SaiChecker
{
    partial class FormMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btM_Import = new System.Windows.Forms.Button();
            this.btM_Open_Seihin = new System.Windows.Forms.Button();
            this.btExit = new System.Windows.Forms.Button();
            this.chk_Set_Clear = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_Set_DataCol = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_Set_DataRow = new System.Windows.Forms.NumericUpDown();
            this.num_Set_HeaderRow = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gpFix = new System.Windows.Forms.GroupBox();
            this.chk_Set_Add2 = new System.Windows.Forms.CheckBox();
            this.chk_Set_Add1 = new System.Windows.Forms.CheckBox();
            this.chk_Set_Add3 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtFixedHeader = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.num_AddCol = new System.Windows.Forms.NumericUpDown();
            this.num_AddRow = new System.Windows.Forms.NumericUpDown();
            this.chkFixed = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Set_Header = new System.Windows.Forms.TextBox();
            this.rd_Set_HeaderType2 = new System.Windows.Forms.RadioButton();
            this.rd_SetHeaderType1 = new System.Windows.Forms.RadioButton();
            this.num_Set_HeaderCol = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_SetNoNull = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.num_Set_EndRow = new System.Windows.Forms.NumericUpDown();
            this.chk_Set_EndRow = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Set_TextValue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Set_FileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num_Set_TextRow = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.num_Set_TextCol = new System.Windows.Forms.NumericUpDown();
            this.chk_Set_Subfolda = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.rd_Set_SheetAll = new System.Windows.Forms.RadioButton();
            this.rd_Set_SheetSel = new System.Windows.Forms.RadioButton();
            this.gp_SetSheet = new System.Windows.Forms.GroupBox();
            this.num_Set_StartSheet = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.num_Set_EndSheet = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_DataCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_DataRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_HeaderRow)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gpFix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_AddCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AddRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_HeaderCol)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_EndRow)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_TextRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_TextCol)).BeginInit();
            this.gp_SetSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_StartSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_EndSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // btM_Import
            // 
            this.btM_Import.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btM_Import.BackgroundImage = global::Steel_Joiner.Properties.Resources.ark_box_arrow_6256;
            this.btM_Import.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btM_Import.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btM_Import.Location = new System.Drawing.Point(36, 485);
            this.btM_Import.Name = "btM_Import";
            this.btM_Import.Size = new System.Drawing.Size(59, 54);
            this.btM_Import.TabIndex = 0;
            this.btM_Import.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btM_Import.UseVisualStyleBackColor = false;
            this.btM_Import.Click += new System.EventHandler(this.btM_Import_Click);
            // 
            // btM_Open_Seihin
            // 
            this.btM_Open_Seihin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btM_Open_Seihin.BackgroundImage = global::Steel_Joiner.Properties.Resources.spreadsheet_table_document_page_5852;
            this.btM_Open_Seihin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btM_Open_Seihin.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btM_Open_Seihin.Location = new System.Drawing.Point(145, 485);
            this.btM_Open_Seihin.Name = "btM_Open_Seihin";
            this.btM_Open_Seihin.Size = new System.Drawing.Size(55, 54);
            this.btM_Open_Seihin.TabIndex = 1;
            this.btM_Open_Seihin.UseVisualStyleBackColor = false;
            this.btM_Open_Seihin.Click += new System.EventHandler(this.btM_Open_Seihin_Click);
            // 
            // btExit
            // 
            this.btExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btExit.BackgroundImage = global::Steel_Joiner.Properties.Resources.exit_closethesession_close_6317;
            this.btExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExit.Location = new System.Drawing.Point(462, 485);
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(60, 54);
            this.btExit.TabIndex = 5;
            this.btExit.UseVisualStyleBackColor = false;
            this.btExit.Click += new System.EventHandler(this.btExit_Click);
            // 
            // chk_Set_Clear
            // 
            this.chk_Set_Clear.AutoSize = true;
            this.chk_Set_Clear.Checked = true;
            this.chk_Set_Clear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Set_Clear.Location = new System.Drawing.Point(16, 148);
            this.chk_Set_Clear.Name = "chk_Set_Clear";
            this.chk_Set_Clear.Size = new System.Drawing.Size(157, 16);
            this.chk_Set_Clear.TabIndex = 7;
            this.chk_Set_Clear.Text = "データを初期化して取り込む";
            this.chk_Set_Clear.UseVisualStyleBackColor = true;
            this.chk_Set_Clear.CheckedChanged += new System.EventHandler(this.chk_Set_Clear_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "データ開始列番号";
            // 
            // num_Set_DataCol
            // 
            this.num_Set_DataCol.Enabled = false;
            this.num_Set_DataCol.Location = new System.Drawing.Point(116, 28);
            this.num_Set_DataCol.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_DataCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_DataCol.Name = "num_Set_DataCol";
            this.num_Set_DataCol.Size = new System.Drawing.Size(50, 19);
            this.num_Set_DataCol.TabIndex = 13;
            this.num_Set_DataCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "データ開始行番号";
            // 
            // num_Set_DataRow
            // 
            this.num_Set_DataRow.Location = new System.Drawing.Point(116, 57);
            this.num_Set_DataRow.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_DataRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_DataRow.Name = "num_Set_DataRow";
            this.num_Set_DataRow.Size = new System.Drawing.Size(50, 19);
            this.num_Set_DataRow.TabIndex = 11;
            this.num_Set_DataRow.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // num_Set_HeaderRow
            // 
            this.num_Set_HeaderRow.Location = new System.Drawing.Point(133, 74);
            this.num_Set_HeaderRow.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_HeaderRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_HeaderRow.Name = "num_Set_HeaderRow";
            this.num_Set_HeaderRow.Size = new System.Drawing.Size(50, 19);
            this.num_Set_HeaderRow.TabIndex = 10;
            this.num_Set_HeaderRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "ヘッダー行番号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gpFix);
            this.groupBox1.Controls.Add(this.chkFixed);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txt_Set_Header);
            this.groupBox1.Controls.Add(this.rd_Set_HeaderType2);
            this.groupBox1.Controls.Add(this.rd_SetHeaderType1);
            this.groupBox1.Controls.Add(this.num_Set_HeaderCol);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.num_Set_HeaderRow);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 171);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ヘッダー設定";
            // 
            // gpFix
            // 
            this.gpFix.Controls.Add(this.chk_Set_Add2);
            this.gpFix.Controls.Add(this.chk_Set_Add1);
            this.gpFix.Controls.Add(this.chk_Set_Add3);
            this.gpFix.Controls.Add(this.label19);
            this.gpFix.Controls.Add(this.txtFixedHeader);
            this.gpFix.Controls.Add(this.label18);
            this.gpFix.Controls.Add(this.label17);
            this.gpFix.Controls.Add(this.num_AddCol);
            this.gpFix.Controls.Add(this.num_AddRow);
            this.gpFix.Enabled = false;
            this.gpFix.Location = new System.Drawing.Point(203, 40);
            this.gpFix.Name = "gpFix";
            this.gpFix.Size = new System.Drawing.Size(313, 117);
            this.gpFix.TabIndex = 28;
            this.gpFix.TabStop = false;
            this.gpFix.Text = "固定データ";
            // 
            // chk_Set_Add2
            // 
            this.chk_Set_Add2.AutoSize = true;
            this.chk_Set_Add2.Location = new System.Drawing.Point(92, 34);
            this.chk_Set_Add2.Name = "chk_Set_Add2";
            this.chk_Set_Add2.Size = new System.Drawing.Size(64, 16);
            this.chk_Set_Add2.TabIndex = 31;
            this.chk_Set_Add2.Text = "シート名";
            this.chk_Set_Add2.UseVisualStyleBackColor = true;
            // 
            // chk_Set_Add1
            // 
            this.chk_Set_Add1.AutoSize = true;
            this.chk_Set_Add1.Location = new System.Drawing.Point(8, 85);
            this.chk_Set_Add1.Name = "chk_Set_Add1";
            this.chk_Set_Add1.Size = new System.Drawing.Size(66, 16);
            this.chk_Set_Add1.TabIndex = 30;
            this.chk_Set_Add1.Text = "セルの値";
            this.chk_Set_Add1.UseVisualStyleBackColor = true;
            // 
            // chk_Set_Add3
            // 
            this.chk_Set_Add3.AutoSize = true;
            this.chk_Set_Add3.Location = new System.Drawing.Point(8, 34);
            this.chk_Set_Add3.Name = "chk_Set_Add3";
            this.chk_Set_Add3.Size = new System.Drawing.Size(70, 16);
            this.chk_Set_Add3.TabIndex = 34;
            this.chk_Set_Add3.Text = "ファイル名";
            this.chk_Set_Add3.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(198, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "追加ヘッダー名";
            // 
            // txtFixedHeader
            // 
            this.txtFixedHeader.Location = new System.Drawing.Point(200, 82);
            this.txtFixedHeader.Name = "txtFixedHeader";
            this.txtFixedHeader.Size = new System.Drawing.Size(107, 19);
            this.txtFixedHeader.TabIndex = 28;
            this.txtFixedHeader.Text = "固定項目名1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(110, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 26;
            this.label18.Text = "列";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(173, 68);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 12);
            this.label17.TabIndex = 27;
            this.label17.Text = "行";
            // 
            // num_AddCol
            // 
            this.num_AddCol.Location = new System.Drawing.Point(77, 83);
            this.num_AddCol.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_AddCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_AddCol.Name = "num_AddCol";
            this.num_AddCol.Size = new System.Drawing.Size(50, 19);
            this.num_AddCol.TabIndex = 24;
            this.num_AddCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // num_AddRow
            // 
            this.num_AddRow.Location = new System.Drawing.Point(140, 83);
            this.num_AddRow.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_AddRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_AddRow.Name = "num_AddRow";
            this.num_AddRow.Size = new System.Drawing.Size(50, 19);
            this.num_AddRow.TabIndex = 25;
            this.num_AddRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkFixed
            // 
            this.chkFixed.AutoSize = true;
            this.chkFixed.Location = new System.Drawing.Point(211, 19);
            this.chkFixed.Name = "chkFixed";
            this.chkFixed.Size = new System.Drawing.Size(190, 16);
            this.chkFixed.TabIndex = 23;
            this.chkFixed.Text = "最終列に次の値をデータとして追加";
            this.chkFixed.UseVisualStyleBackColor = true;
            this.chkFixed.CheckedChanged += new System.EventHandler(this.chkFixed_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(26, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "ヘッダーテキスト";
            // 
            // txt_Set_Header
            // 
            this.txt_Set_Header.Location = new System.Drawing.Point(109, 138);
            this.txt_Set_Header.Name = "txt_Set_Header";
            this.txt_Set_Header.Size = new System.Drawing.Size(75, 19);
            this.txt_Set_Header.TabIndex = 21;
            this.txt_Set_Header.Text = "タイトル";
            // 
            // rd_Set_HeaderType2
            // 
            this.rd_Set_HeaderType2.AutoSize = true;
            this.rd_Set_HeaderType2.Location = new System.Drawing.Point(8, 111);
            this.rd_Set_HeaderType2.Name = "rd_Set_HeaderType2";
            this.rd_Set_HeaderType2.Size = new System.Drawing.Size(189, 16);
            this.rd_Set_HeaderType2.TabIndex = 19;
            this.rd_Set_HeaderType2.TabStop = true;
            this.rd_Set_HeaderType2.Text = "下のテキストに連番を付加して作成";
            this.rd_Set_HeaderType2.UseVisualStyleBackColor = true;
            // 
            // rd_SetHeaderType1
            // 
            this.rd_SetHeaderType1.AutoSize = true;
            this.rd_SetHeaderType1.Checked = true;
            this.rd_SetHeaderType1.Location = new System.Drawing.Point(8, 18);
            this.rd_SetHeaderType1.Name = "rd_SetHeaderType1";
            this.rd_SetHeaderType1.Size = new System.Drawing.Size(160, 16);
            this.rd_SetHeaderType1.TabIndex = 20;
            this.rd_SetHeaderType1.TabStop = true;
            this.rd_SetHeaderType1.Text = "先頭ファイルでヘッダーを取得";
            this.rd_SetHeaderType1.UseVisualStyleBackColor = true;
            // 
            // num_Set_HeaderCol
            // 
            this.num_Set_HeaderCol.Location = new System.Drawing.Point(133, 48);
            this.num_Set_HeaderCol.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_HeaderCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_HeaderCol.Name = "num_Set_HeaderCol";
            this.num_Set_HeaderCol.Size = new System.Drawing.Size(50, 19);
            this.num_Set_HeaderCol.TabIndex = 12;
            this.num_Set_HeaderCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_HeaderCol.ValueChanged += new System.EventHandler(this.num_Set_HeaderCol_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "ヘッダー列開始番号";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chk_SetNoNull);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.num_Set_EndRow);
            this.groupBox2.Controls.Add(this.chk_Set_EndRow);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.num_Set_DataRow);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.num_Set_DataCol);
            this.groupBox2.Location = new System.Drawing.Point(12, 387);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 92);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "データ設定";
            // 
            // chk_SetNoNull
            // 
            this.chk_SetNoNull.AutoSize = true;
            this.chk_SetNoNull.Location = new System.Drawing.Point(378, 31);
            this.chk_SetNoNull.Name = "chk_SetNoNull";
            this.chk_SetNoNull.Size = new System.Drawing.Size(148, 16);
            this.chk_SetNoNull.TabIndex = 22;
            this.chk_SetNoNull.Text = "空白行をデータに含めない";
            this.chk_SetNoNull.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(183, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "データ終了行番号";
            // 
            // num_Set_EndRow
            // 
            this.num_Set_EndRow.Enabled = false;
            this.num_Set_EndRow.Location = new System.Drawing.Point(282, 53);
            this.num_Set_EndRow.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_EndRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_EndRow.Name = "num_Set_EndRow";
            this.num_Set_EndRow.Size = new System.Drawing.Size(50, 19);
            this.num_Set_EndRow.TabIndex = 20;
            this.num_Set_EndRow.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // chk_Set_EndRow
            // 
            this.chk_Set_EndRow.AutoSize = true;
            this.chk_Set_EndRow.Location = new System.Drawing.Point(182, 31);
            this.chk_Set_EndRow.Name = "chk_Set_EndRow";
            this.chk_Set_EndRow.Size = new System.Drawing.Size(140, 16);
            this.chk_Set_EndRow.TabIndex = 19;
            this.chk_Set_EndRow.Text = "データ終了行を制限する";
            this.chk_Set_EndRow.UseVisualStyleBackColor = true;
            this.chk_Set_EndRow.CheckedChanged += new System.EventHandler(this.chk_Set_EndRow_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txt_Set_TextValue);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txt_Set_FileName);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.num_Set_TextRow);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.num_Set_TextCol);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(536, 117);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "禁則設定";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(324, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 24);
            this.label11.TabIndex = 23;
            this.label11.Text = ".xls(.xlsx)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(265, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "ファイル名";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(367, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "共通するテキスト";
            // 
            // txt_Set_TextValue
            // 
            this.txt_Set_TextValue.Location = new System.Drawing.Point(295, 86);
            this.txt_Set_TextValue.Name = "txt_Set_TextValue";
            this.txt_Set_TextValue.Size = new System.Drawing.Size(156, 19);
            this.txt_Set_TextValue.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 24);
            this.label6.TabIndex = 17;
            this.label6.Text = "次のセルに指定テキストが\r\n存在するデータのみ有効";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(265, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "行";
            // 
            // txt_Set_FileName
            // 
            this.txt_Set_FileName.Location = new System.Drawing.Point(165, 31);
            this.txt_Set_FileName.Name = "txt_Set_FileName";
            this.txt_Set_FileName.Size = new System.Drawing.Size(156, 19);
            this.txt_Set_FileName.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(202, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "列";
            // 
            // num_Set_TextRow
            // 
            this.num_Set_TextRow.Location = new System.Drawing.Point(232, 86);
            this.num_Set_TextRow.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_TextRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_TextRow.Name = "num_Set_TextRow";
            this.num_Set_TextRow.Size = new System.Drawing.Size(50, 19);
            this.num_Set_TextRow.TabIndex = 14;
            this.num_Set_TextRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 36);
            this.label8.TabIndex = 20;
            this.label8.Text = "ファイル名を指定\r\n（ワイルドカード使用可能）\r\n（拡張子は不要）";
            // 
            // num_Set_TextCol
            // 
            this.num_Set_TextCol.Location = new System.Drawing.Point(169, 86);
            this.num_Set_TextCol.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_TextCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_TextCol.Name = "num_Set_TextCol";
            this.num_Set_TextCol.Size = new System.Drawing.Size(50, 19);
            this.num_Set_TextCol.TabIndex = 12;
            this.num_Set_TextCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chk_Set_Subfolda
            // 
            this.chk_Set_Subfolda.AutoSize = true;
            this.chk_Set_Subfolda.Location = new System.Drawing.Point(16, 181);
            this.chk_Set_Subfolda.Name = "chk_Set_Subfolda";
            this.chk_Set_Subfolda.Size = new System.Drawing.Size(118, 16);
            this.chk_Set_Subfolda.TabIndex = 18;
            this.chk_Set_Subfolda.Text = "サブフォルダを含める";
            this.chk_Set_Subfolda.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 542);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(92, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "ファイルの取り込み";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(143, 542);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 12);
            this.label14.TabIndex = 24;
            this.label14.Text = "データ表示";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(476, 542);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 25;
            this.label15.Text = "終了";
            // 
            // rd_Set_SheetAll
            // 
            this.rd_Set_SheetAll.AutoSize = true;
            this.rd_Set_SheetAll.Checked = true;
            this.rd_Set_SheetAll.Location = new System.Drawing.Point(216, 135);
            this.rd_Set_SheetAll.Name = "rd_Set_SheetAll";
            this.rd_Set_SheetAll.Size = new System.Drawing.Size(129, 16);
            this.rd_Set_SheetAll.TabIndex = 27;
            this.rd_Set_SheetAll.TabStop = true;
            this.rd_Set_SheetAll.Text = "全シートに処理を適用";
            this.rd_Set_SheetAll.UseVisualStyleBackColor = true;
            // 
            // rd_Set_SheetSel
            // 
            this.rd_Set_SheetSel.AutoSize = true;
            this.rd_Set_SheetSel.Location = new System.Drawing.Point(383, 135);
            this.rd_Set_SheetSel.Name = "rd_Set_SheetSel";
            this.rd_Set_SheetSel.Size = new System.Drawing.Size(139, 16);
            this.rd_Set_SheetSel.TabIndex = 28;
            this.rd_Set_SheetSel.Text = "次のシートに処理を適用";
            this.rd_Set_SheetSel.UseVisualStyleBackColor = true;
            this.rd_Set_SheetSel.CheckedChanged += new System.EventHandler(this.rd_Set_SheetSel_CheckedChanged);
            // 
            // gp_SetSheet
            // 
            this.gp_SetSheet.Controls.Add(this.label21);
            this.gp_SetSheet.Controls.Add(this.num_Set_EndSheet);
            this.gp_SetSheet.Controls.Add(this.label20);
            this.gp_SetSheet.Controls.Add(this.num_Set_StartSheet);
            this.gp_SetSheet.Enabled = false;
            this.gp_SetSheet.Location = new System.Drawing.Point(205, 157);
            this.gp_SetSheet.Name = "gp_SetSheet";
            this.gp_SetSheet.Size = new System.Drawing.Size(343, 55);
            this.gp_SetSheet.TabIndex = 29;
            this.gp_SetSheet.TabStop = false;
            this.gp_SetSheet.Text = "シートの制限";
            // 
            // num_Set_StartSheet
            // 
            this.num_Set_StartSheet.Location = new System.Drawing.Point(90, 26);
            this.num_Set_StartSheet.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_StartSheet.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_StartSheet.Name = "num_Set_StartSheet";
            this.num_Set_StartSheet.Size = new System.Drawing.Size(50, 19);
            this.num_Set_StartSheet.TabIndex = 25;
            this.num_Set_StartSheet.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(31, 28);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "開始番号";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(177, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 29;
            this.label21.Text = "終了番号";
            // 
            // num_Set_EndSheet
            // 
            this.num_Set_EndSheet.Location = new System.Drawing.Point(236, 26);
            this.num_Set_EndSheet.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.num_Set_EndSheet.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_Set_EndSheet.Name = "num_Set_EndSheet";
            this.num_Set_EndSheet.Size = new System.Drawing.Size(50, 19);
            this.num_Set_EndSheet.TabIndex = 28;
            this.num_Set_EndSheet.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // FormMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 563);
            this.ControlBox = false;
            this.Controls.Add(this.gp_SetSheet);
            this.Controls.Add(this.rd_Set_SheetSel);
            this.Controls.Add(this.rd_Set_SheetAll);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.chk_Set_Subfolda);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chk_Set_Clear);
            this.Controls.Add(this.btExit);
            this.Controls.Add(this.btM_Open_Seihin);
            this.Controls.Add(this.btM_Import);
            this.MaximumSize = new System.Drawing.Size(593, 602);
            this.Name = "FormMenu";
            this.Text = "メニュー";
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_DataCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_DataRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_HeaderRow)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpFix.ResumeLayout(false);
            this.gpFix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_AddCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_AddRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_HeaderCol)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_EndRow)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_TextRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_TextCol)).EndInit();
            this.gp_SetSheet.ResumeLayout(false);
            this.gp_SetSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_StartSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Set_EndSheet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btM_Import;
        private System.Windows.Forms.Button btM_Open_Seihin;
        private System.Windows.Forms.Button btExit;
        private System.Windows.Forms.CheckBox chk_Set_Clear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_Set_DataCol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_Set_DataRow;
        private System.Windows.Forms.NumericUpDown num_Set_HeaderRow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_Set_FileName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Set_TextValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num_Set_TextRow;
        private System.Windows.Forms.NumericUpDown num_Set_TextCol;
        private System.Windows.Forms.CheckBox chk_Set_Subfolda;
        private System.Windows.Forms.NumericUpDown num_Set_HeaderCol;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_Set_Header;
        private System.Windows.Forms.RadioButton rd_Set_HeaderType2;
        private System.Windows.Forms.RadioButton rd_SetHeaderType1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown num_Set_EndRow;
        private System.Windows.Forms.CheckBox chk_Set_EndRow;
        private System.Windows.Forms.CheckBox chkFixed;
        private System.Windows.Forms.GroupBox gpFix;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtFixedHeader;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown num_AddCol;
        private System.Windows.Forms.NumericUpDown num_AddRow;
        private System.Windows.Forms.CheckBox chk_SetNoNull;
        private System.Windows.Forms.CheckBox chk_Set_Add2;
        private System.Windows.Forms.CheckBox chk_Set_Add1;
        private System.Windows.Forms.CheckBox chk_Set_Add3;
        private System.Windows.Forms.RadioButton rd_Set_SheetAll;
        private System.Windows.Forms.RadioButton rd_Set_SheetSel;
        private System.Windows.Forms.GroupBox gp_SetSheet;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown num_Set_EndSheet;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown num_Set_StartSheet;
    }
}
