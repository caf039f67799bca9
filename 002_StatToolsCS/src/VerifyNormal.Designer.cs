namespace StatToolsCS
{
    partial class VerifyNormal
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
            this.components = new System.ComponentModel.Container();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelYuuisuijun = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelNumData = new System.Windows.Forms.Label();
            this.textBoxNumData = new System.Windows.Forms.TextBox();
            this.labelHeikinchi = new System.Windows.Forms.Label();
            this.textBoxSampleMean = new System.Windows.Forms.TextBox();
            this.labelFuhenbunsan = new System.Windows.Forms.Label();
            this.textBoxUnbiasedVariance = new System.Windows.Forms.TextBox();
            this.labelDmax = new System.Windows.Forms.Label();
            this.textBoxDmax = new System.Windows.Forms.TextBox();
            this.labelKSValue = new System.Windows.Forms.Label();
            this.textBoxKSValue = new System.Windows.Forms.TextBox();
            this.labelPValue = new System.Windows.Forms.Label();
            this.textBoxPValue = new System.Windows.Forms.TextBox();
            this.labelSaitakuiki = new System.Windows.Forms.Label();
            this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
            this.labelKanma = new System.Windows.Forms.Label();
            this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
            this.labelTojiruKakko = new System.Windows.Forms.Label();
            this.labelKekka = new System.Windows.Forms.Label();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.buttonHistogram = new System.Windows.Forms.Button();
            this.buttonNormProvPlot = new System.Windows.Forms.Button();
            this.buttonKSCDPPlot = new System.Windows.Forms.Button();
            this.buttonDrawDistribution = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.labelDirectEntry = new System.Windows.Forms.Label();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStripEditRows = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPreAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPostAppend = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.contextMenuStripEditRows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(300, 12);
            this.labelTitle.TabIndex = 1;
            this.labelTitle.Text = "正規性の評価 (コルモゴロフ・スミルノフ検定)";
            // 
            // labelYuuisuijun
            // 
            this.labelYuuisuijun.AutoSize = true;
            this.labelYuuisuijun.Location = new System.Drawing.Point(12, 35);
            this.labelYuuisuijun.Name = "labelYuuisuijun";
            this.labelYuuisuijun.Size = new System.Drawing.Size(85, 12);
            this.labelYuuisuijun.TabIndex = 2;
            this.labelYuuisuijun.Text = "有意水準(％)：";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Location = new System.Drawing.Point(100, 32);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(45, 19);
            this.textBoxSigLevel.TabIndex = 3;
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Location = new System.Drawing.Point(160, 31);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(80, 20);
            this.button_ExecCalc.TabIndex = 4;
            this.button_ExecCalc.Text = "計算実行";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            this.button_ExecCalc.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelNumData);
            this.groupBox1.Controls.Add(this.textBoxNumData);
            this.groupBox1.Controls.Add(this.labelHeikinchi);
            this.groupBox1.Controls.Add(this.textBoxSampleMean);
            this.groupBox1.Controls.Add(this.labelFuhenbunsan);
            this.groupBox1.Controls.Add(this.textBoxUnbiasedVariance);
            this.groupBox1.Controls.Add(this.labelDmax);
            this.groupBox1.Controls.Add(this.textBoxDmax);
            this.groupBox1.Controls.Add(this.labelKSValue);
            this.groupBox1.Controls.Add(this.textBoxKSValue);
            this.groupBox1.Controls.Add(this.labelPValue);
            this.groupBox1.Controls.Add(this.textBoxPValue);
            this.groupBox1.Controls.Add(this.labelSaitakuiki);
            this.groupBox1.Controls.Add(this.textBoxAcceptance1);
            this.groupBox1.Controls.Add(this.labelKanma);
            this.groupBox1.Controls.Add(this.textBoxAcceptance2);
            this.groupBox1.Controls.Add(this.labelTojiruKakko);
            this.groupBox1.Controls.Add(this.labelKekka);
            this.groupBox1.Controls.Add(this.textBoxResult);
            this.groupBox1.Controls.Add(this.buttonHistogram);
            this.groupBox1.Controls.Add(this.buttonNormProvPlot);
            this.groupBox1.Controls.Add(this.buttonKSCDPPlot);
            this.groupBox1.Controls.Add(this.buttonDrawDistribution);
            this.groupBox1.Location = new System.Drawing.Point(12, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 185);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.Text = "計算結果";
            // 
            // labelNumData
            // 
            this.labelNumData.AutoSize = true;
            this.labelNumData.Location = new System.Drawing.Point(10, 23);
            this.labelNumData.Name = "labelNumData";
            this.labelNumData.Size = new System.Drawing.Size(60, 12);
            this.labelNumData.TabIndex = 6;
            this.labelNumData.Text = "データ数：";
            // 
            // textBoxNumData
            // 
            this.textBoxNumData.Location = new System.Drawing.Point(80, 20);
            this.textBoxNumData.Name = "textBoxNumData";
            this.textBoxNumData.Size = new System.Drawing.Size(60, 19);
            this.textBoxNumData.TabIndex = 7;
            this.textBoxNumData.ReadOnly = true;
            // 
            // labelHeikinchi
            // 
            this.labelHeikinchi.AutoSize = true;
            this.labelHeikinchi.Location = new System.Drawing.Point(160, 23);
            this.labelHeikinchi.Name = "labelHeikinchi";
            this.labelHeikinchi.Size = new System.Drawing.Size(55, 12);
            this.labelHeikinchi.TabIndex = 8;
            this.labelHeikinchi.Text = "平均値：";
            // 
            // textBoxSampleMean
            // 
            this.textBoxSampleMean.Location = new System.Drawing.Point(220, 20);
            this.textBoxSampleMean.Name = "textBoxSampleMean";
            this.textBoxSampleMean.Size = new System.Drawing.Size(85, 19);
            this.textBoxSampleMean.TabIndex = 9;
            this.textBoxSampleMean.ReadOnly = true;
            // 
            // labelFuhenbunsan
            // 
            this.labelFuhenbunsan.AutoSize = true;
            this.labelFuhenbunsan.Location = new System.Drawing.Point(320, 23);
            this.labelFuhenbunsan.Name = "labelFuhenbunsan";
            this.labelFuhenbunsan.Size = new System.Drawing.Size(75, 12);
            this.labelFuhenbunsan.TabIndex = 10;
            this.labelFuhenbunsan.Text = "不偏分散値：";
            // 
            // textBoxUnbiasedVariance
            // 
            this.textBoxUnbiasedVariance.Location = new System.Drawing.Point(400, 20);
            this.textBoxUnbiasedVariance.Name = "textBoxUnbiasedVariance";
            this.textBoxUnbiasedVariance.Size = new System.Drawing.Size(85, 19);
            this.textBoxUnbiasedVariance.TabIndex = 11;
            this.textBoxUnbiasedVariance.ReadOnly = true;
            // 
            // labelDmax
            // 
            this.labelDmax.AutoSize = true;
            this.labelDmax.Location = new System.Drawing.Point(10, 53);
            this.labelDmax.Name = "labelDmax";
            this.labelDmax.Size = new System.Drawing.Size(60, 12);
            this.labelDmax.TabIndex = 12;
            this.labelDmax.Text = "Dmax：";
            // 
            // textBoxDmax
            // 
            this.textBoxDmax.Location = new System.Drawing.Point(80, 50);
            this.textBoxDmax.Name = "textBoxDmax";
            this.textBoxDmax.Size = new System.Drawing.Size(60, 19);
            this.textBoxDmax.TabIndex = 13;
            this.textBoxDmax.ReadOnly = true;
            // 
            // labelKSValue
            // 
            this.labelKSValue.AutoSize = true;
            this.labelKSValue.Location = new System.Drawing.Point(160, 53);
            this.labelKSValue.Name = "labelKSValue";
            this.labelKSValue.Size = new System.Drawing.Size(60, 12);
            this.labelKSValue.TabIndex = 14;
            this.labelKSValue.Text = "√n・Dmax：";
            // 
            // textBoxKSValue
            // 
            this.textBoxKSValue.Location = new System.Drawing.Point(220, 50);
            this.textBoxKSValue.Name = "textBoxKSValue";
            this.textBoxKSValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxKSValue.TabIndex = 15;
            this.textBoxKSValue.ReadOnly = true;
            // 
            // labelPValue
            // 
            this.labelPValue.AutoSize = true;
            this.labelPValue.Location = new System.Drawing.Point(320, 53);
            this.labelPValue.Name = "labelPValue";
            this.labelPValue.Size = new System.Drawing.Size(75, 12);
            this.labelPValue.TabIndex = 16;
            this.labelPValue.Text = "P値(%)：";
            // 
            // textBoxPValue
            // 
            this.textBoxPValue.Location = new System.Drawing.Point(400, 50);
            this.textBoxPValue.Name = "textBoxPValue";
            this.textBoxPValue.Size = new System.Drawing.Size(85, 19);
            this.textBoxPValue.TabIndex = 17;
            this.textBoxPValue.ReadOnly = true;
            // 
            // labelSaitakuiki
            // 
            this.labelSaitakuiki.AutoSize = true;
            this.labelSaitakuiki.Location = new System.Drawing.Point(10, 83);
            this.labelSaitakuiki.Name = "labelSaitakuiki";
            this.labelSaitakuiki.Size = new System.Drawing.Size(115, 12);
            this.labelSaitakuiki.TabIndex = 18;
            this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
            // 
            // textBoxAcceptance1
            // 
            this.textBoxAcceptance1.Location = new System.Drawing.Point(130, 80);
            this.textBoxAcceptance1.Name = "textBoxAcceptance1";
            this.textBoxAcceptance1.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance1.TabIndex = 19;
            this.textBoxAcceptance1.ReadOnly = true;
            // 
            // labelKanma
            // 
            this.labelKanma.AutoSize = true;
            this.labelKanma.Location = new System.Drawing.Point(220, 83);
            this.labelKanma.Name = "labelKanma";
            this.labelKanma.Size = new System.Drawing.Size(10, 12);
            this.labelKanma.TabIndex = 20;
            this.labelKanma.Text = ",";
            // 
            // textBoxAcceptance2
            // 
            this.textBoxAcceptance2.Location = new System.Drawing.Point(232, 80);
            this.textBoxAcceptance2.Name = "textBoxAcceptance2";
            this.textBoxAcceptance2.Size = new System.Drawing.Size(85, 19);
            this.textBoxAcceptance2.TabIndex = 21;
            this.textBoxAcceptance2.ReadOnly = true;
            // 
            // labelTojiruKakko
            // 
            this.labelTojiruKakko.AutoSize = true;
            this.labelTojiruKakko.Location = new System.Drawing.Point(322, 83);
            this.labelTojiruKakko.Name = "labelTojiruKakko";
            this.labelTojiruKakko.Size = new System.Drawing.Size(10, 12);
            this.labelTojiruKakko.TabIndex = 22;
            this.labelTojiruKakko.Text = ")";
            // 
            // labelKekka
            // 
            this.labelKekka.AutoSize = true;
            this.labelKekka.Location = new System.Drawing.Point(10, 113);
            this.labelKekka.Name = "labelKekka";
            this.labelKekka.Size = new System.Drawing.Size(60, 12);
            this.labelKekka.TabIndex = 23;
            this.labelKekka.Text = "結\u3000果：";
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(80, 110);
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.Size = new System.Drawing.Size(420, 19);
            this.textBoxResult.TabIndex = 24;
            this.textBoxResult.ReadOnly = true;
            // 
            // buttonHistogram
            // 
            this.buttonHistogram.Location = new System.Drawing.Point(10, 145);
            this.buttonHistogram.Name = "buttonHistogram";
            this.buttonHistogram.Size = new System.Drawing.Size(110, 22);
            this.buttonHistogram.TabIndex = 25;
            this.buttonHistogram.Text = "ヒストグラム";
            this.buttonHistogram.Click += new System.EventHandler(this.buttonDataPlot_Click);
            this.buttonHistogram.UseVisualStyleBackColor = true;
            // 
            // buttonNormProvPlot
            // 
            this.buttonNormProvPlot.Location = new System.Drawing.Point(130, 145);
            this.buttonNormProvPlot.Name = "buttonNormProvPlot";
            this.buttonNormProvPlot.Size = new System.Drawing.Size(110, 22);
            this.buttonNormProvPlot.TabIndex = 26;
            this.buttonNormProvPlot.Text = "正規確率プロット";
            this.buttonNormProvPlot.Click += new System.EventHandler(this.buttonDataPlot_Click);
            this.buttonNormProvPlot.UseVisualStyleBackColor = true;
            // 
            // buttonKSCDPPlot
            // 
            this.buttonKSCDPPlot.Location = new System.Drawing.Point(250, 145);
            this.buttonKSCDPPlot.Name = "buttonKSCDPPlot";
            this.buttonKSCDPPlot.Size = new System.Drawing.Size(110, 22);
            this.buttonKSCDPPlot.TabIndex = 27;
            this.buttonKSCDPPlot.Text = "経験分布関数";
            this.buttonKSCDPPlot.Enabled = false;
            this.buttonKSCDPPlot.Click += new System.EventHandler(this.buttonKSCDPPlot_Click);
            this.buttonKSCDPPlot.UseVisualStyleBackColor = true;
            // 
            // buttonDrawDistribution
            // 
            this.buttonDrawDistribution.Location = new System.Drawing.Point(370, 145);
            this.buttonDrawDistribution.Name = "buttonDrawDistribution";
            this.buttonDrawDistribution.Size = new System.Drawing.Size(110, 22);
            this.buttonDrawDistribution.TabIndex = 28;
            this.buttonDrawDistribution.Text = "分布関数";
            this.buttonDrawDistribution.Enabled = false;
            this.buttonDrawDistribution.Click += new System.EventHandler(this.buttonDrawDistribution_Click);
            this.buttonDrawDistribution.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(12, 262);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Size = new System.Drawing.Size(150, 16);
            this.checkBoxUseLabel.TabIndex = 29;
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            this.checkBoxUseLabel.UseVisualStyleBackColor = true;
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(180, 260);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelDataPaste.TabIndex = 30;
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            this.button_ExcelDataPaste.Click += new System.EventHandler(this.button_ExcelDataPaste_Click);
            this.button_ExcelDataPaste.UseVisualStyleBackColor = true;
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(295, 260);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(50, 20);
            this.button_Clear.TabIndex = 31;
            this.button_Clear.Text = "クリア";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            this.button_Clear.UseVisualStyleBackColor = true;
            // 
            // labelDirectEntry
            // 
            this.labelDirectEntry.AutoSize = true;
            this.labelDirectEntry.Location = new System.Drawing.Point(360, 263);
            this.labelDirectEntry.Name = "labelDirectEntry";
            this.labelDirectEntry.Size = new System.Drawing.Size(80, 12);
            this.labelDirectEntry.TabIndex = 32;
            this.labelDirectEntry.Text = "直接入力可能";
            this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnID,
            this.ColumnValue});
            this.dataGridView1.Location = new System.Drawing.Point(12, 285);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(520, 180);
            this.dataGridView1.TabIndex = 40;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // ColumnNo
            // 
            this.ColumnNo.HeaderText = "NO";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnID
            // 
            this.ColumnID.HeaderText = "ID";
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnValue
            // 
            this.ColumnValue.HeaderText = "Value";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStripEditRows
            // 
            this.contextMenuStripEditRows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPreAppend,
            this.toolStripMenuItemPostAppend,
            this.ToolStripMenuItemDelete});
            this.contextMenuStripEditRows.Name = "contextMenuStripEditRows";
            this.contextMenuStripEditRows.Size = new System.Drawing.Size(144, 70);
            // 
            // toolStripMenuItemPreAppend
            // 
            this.toolStripMenuItemPreAppend.Name = "toolStripMenuItemPreAppend";
            this.toolStripMenuItemPreAppend.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemPreAppend.Text = "直前に行追加";
            this.toolStripMenuItemPreAppend.Click += new System.EventHandler(this.toolStripMenuItemPreAppend_Click);
            // 
            // toolStripMenuItemPostAppend
            // 
            this.toolStripMenuItemPostAppend.Name = "toolStripMenuItemPostAppend";
            this.toolStripMenuItemPostAppend.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemPostAppend.Text = "直後に行追加";
            this.toolStripMenuItemPostAppend.Click += new System.EventHandler(this.toolStripMenuItemPostAppend_Click);
            // 
            // ToolStripMenuItemDelete
            // 
            this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
            this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(143, 22);
            this.ToolStripMenuItemDelete.Text = "行削除";
            this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
            // 
            // VerifyNormal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 476);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelYuuisuijun);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.labelDirectEntry);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "VerifyNormal";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStripEditRows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelYuuisuijun;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelNumData;
        private System.Windows.Forms.TextBox textBoxNumData;
        private System.Windows.Forms.Label labelHeikinchi;
        private System.Windows.Forms.TextBox textBoxSampleMean;
        private System.Windows.Forms.Label labelFuhenbunsan;
        private System.Windows.Forms.TextBox textBoxUnbiasedVariance;
        private System.Windows.Forms.Label labelDmax;
        private System.Windows.Forms.TextBox textBoxDmax;
        private System.Windows.Forms.Label labelKSValue;
        private System.Windows.Forms.TextBox textBoxKSValue;
        private System.Windows.Forms.Label labelPValue;
        private System.Windows.Forms.TextBox textBoxPValue;
        private System.Windows.Forms.Label labelSaitakuiki;
        private System.Windows.Forms.TextBox textBoxAcceptance1;
        private System.Windows.Forms.Label labelKanma;
        private System.Windows.Forms.TextBox textBoxAcceptance2;
        private System.Windows.Forms.Label labelTojiruKakko;
        private System.Windows.Forms.Label labelKekka;
        private System.Windows.Forms.TextBox textBoxResult;
        private System.Windows.Forms.Button buttonHistogram;
        private System.Windows.Forms.Button buttonNormProvPlot;
        private System.Windows.Forms.Button buttonKSCDPPlot;
        private System.Windows.Forms.Button buttonDrawDistribution;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Label labelDirectEntry;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripEditRows;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreAppend;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPostAppend;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
    }
}
