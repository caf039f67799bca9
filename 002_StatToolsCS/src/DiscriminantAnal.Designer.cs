namespace StatToolsCS
{
    partial class DiscriminantAnal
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
            this.button_ExecCalc = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.labelSigLevel = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.button_VarTest = new System.Windows.Forms.Button();
            this.button_ScoreDist = new System.Windows.Forms.Button();
            this.button_VarDist = new System.Windows.Forms.Button();
            this.button_Scatter = new System.Windows.Forms.Button();
            this.dataGridView3 = new galroZa.advancedDataGridView();
            this.labelDai1gunnoData = new System.Windows.Forms.Label();
            this.button_ExcelData1Paste = new System.Windows.Forms.Button();
            this.button_Clear1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            this.labelDai2gunnoData = new System.Windows.Forms.Label();
            this.button_ExcelData2Paste = new System.Windows.Forms.Button();
            this.button_Clear2 = new System.Windows.Forms.Button();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Enabled = false;
            this.button_ExecCalc.Location = new System.Drawing.Point(12, 10);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(130, 20);
            this.button_ExecCalc.Text = "判別分析の計算";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(160, 12);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // labelSigLevel
            // 
            this.labelSigLevel.AutoSize = true;
            this.labelSigLevel.Location = new System.Drawing.Point(310, 14);
            this.labelSigLevel.Name = "labelSigLevel";
            this.labelSigLevel.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Location = new System.Drawing.Point(400, 10);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(40, 19);
            this.textBoxSigLevel.Text = "5";
            // 
            // button_VarTest
            // 
            this.button_VarTest.Enabled = false;
            this.button_VarTest.Location = new System.Drawing.Point(12, 37);
            this.button_VarTest.Name = "button_VarTest";
            this.button_VarTest.Size = new System.Drawing.Size(100, 20);
            this.button_VarTest.Text = "等分散の検定";
            this.button_VarTest.Click += new System.EventHandler(this.button_VarTest_Click);
            // 
            // button_ScoreDist
            // 
            this.button_ScoreDist.Enabled = false;
            this.button_ScoreDist.Location = new System.Drawing.Point(118, 37);
            this.button_ScoreDist.Name = "button_ScoreDist";
            this.button_ScoreDist.Size = new System.Drawing.Size(100, 20);
            this.button_ScoreDist.Text = "判別得点の分布";
            this.button_ScoreDist.Click += new System.EventHandler(this.button_ScoreDist_Click);
            // 
            // button_VarDist
            // 
            this.button_VarDist.Enabled = false;
            this.button_VarDist.Location = new System.Drawing.Point(224, 37);
            this.button_VarDist.Name = "button_VarDist";
            this.button_VarDist.Size = new System.Drawing.Size(100, 20);
            this.button_VarDist.Text = "変数ごとの分布";
            this.button_VarDist.Click += new System.EventHandler(this.button_VarDist_Click);
            // 
            // button_Scatter
            // 
            this.button_Scatter.Enabled = false;
            this.button_Scatter.Location = new System.Drawing.Point(330, 37);
            this.button_Scatter.Name = "button_Scatter";
            this.button_Scatter.Size = new System.Drawing.Size(100, 20);
            this.button_Scatter.Text = "散布図";
            this.button_Scatter.Click += new System.EventHandler(this.button_Scatter_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView3.Location = new System.Drawing.Point(12, 64);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(560, 200);
            // 
            // labelDai1gunnoData
            // 
            this.labelDai1gunnoData.AutoSize = true;
            this.labelDai1gunnoData.Location = new System.Drawing.Point(12, 275);
            this.labelDai1gunnoData.Name = "labelDai1gunnoData";
            this.labelDai1gunnoData.Text = "第１群のデータ";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(105, 271);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(221, 271);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(42, 20);
            this.button_Clear1.Text = "クリア";
            this.button_Clear1.Click += new System.EventHandler(this.button_Clear1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView1.Location = new System.Drawing.Point(12, 297);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(275, 180);
            // 
            // labelDai2gunnoData
            // 
            this.labelDai2gunnoData.AutoSize = true;
            this.labelDai2gunnoData.Location = new System.Drawing.Point(297, 275);
            this.labelDai2gunnoData.Name = "labelDai2gunnoData";
            this.labelDai2gunnoData.Text = "第２群のデータ";
            // 
            // button_ExcelData2Paste
            // 
            this.button_ExcelData2Paste.Location = new System.Drawing.Point(390, 271);
            this.button_ExcelData2Paste.Name = "button_ExcelData2Paste";
            this.button_ExcelData2Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData2Paste.Text = "表データを貼り付け";
            this.button_ExcelData2Paste.Click += new System.EventHandler(this.button_ExcelData2Paste_Click);
            // 
            // button_Clear2
            // 
            this.button_Clear2.Location = new System.Drawing.Point(506, 271);
            this.button_Clear2.Name = "button_Clear2";
            this.button_Clear2.Size = new System.Drawing.Size(42, 20);
            this.button_Clear2.Text = "クリア";
            this.button_Clear2.Click += new System.EventHandler(this.button_Clear2_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView2.Location = new System.Drawing.Point(297, 297);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(275, 180);
            // 
            // CanonCorrel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 489);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.labelSigLevel);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.button_VarTest);
            this.Controls.Add(this.button_ScoreDist);
            this.Controls.Add(this.button_VarDist);
            this.Controls.Add(this.button_Scatter);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.labelDai1gunnoData);
            this.Controls.Add(this.button_ExcelData1Paste);
            this.Controls.Add(this.button_Clear1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelDai2gunnoData);
            this.Controls.Add(this.button_ExcelData2Paste);
            this.Controls.Add(this.button_Clear2);
            this.Controls.Add(this.dataGridView2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DiscriminantAnal";
            this.Text = "判別分析";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Label labelSigLevel;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.Button button_VarTest;
        private System.Windows.Forms.Button button_ScoreDist;
        private System.Windows.Forms.Button button_VarDist;
        private System.Windows.Forms.Button button_Scatter;
        private galroZa.advancedDataGridView dataGridView3;
        private System.Windows.Forms.Label labelDai1gunnoData;
        private System.Windows.Forms.Button button_ExcelData1Paste;
        private System.Windows.Forms.Button button_Clear1;
        private galroZa.advancedDataGridView dataGridView1;
        private System.Windows.Forms.Label labelDai2gunnoData;
        private System.Windows.Forms.Button button_ExcelData2Paste;
        private System.Windows.Forms.Button button_Clear2;
        private galroZa.advancedDataGridView dataGridView2;
    }
}
