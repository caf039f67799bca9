namespace StatToolsCS
{
    partial class CanonCorrel2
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
            this.button_ExecCalc.Text = "正準相関分析の計算";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(160, 12);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView3.Location = new System.Drawing.Point(12, 37);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(560, 200);
            // 
            // labelDai1gunnoData
            // 
            this.labelDai1gunnoData.AutoSize = true;
            this.labelDai1gunnoData.Location = new System.Drawing.Point(12, 248);
            this.labelDai1gunnoData.Name = "labelDai1gunnoData";
            this.labelDai1gunnoData.Text = "第１変数群";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(80, 244);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            this.button_ExcelData1Paste.Click += new System.EventHandler(this.button_ExcelData1Paste_Click);
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(196, 244);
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
            this.dataGridView1.Location = new System.Drawing.Point(12, 270);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(275, 180);
            // 
            // labelDai2gunnoData
            // 
            this.labelDai2gunnoData.AutoSize = true;
            this.labelDai2gunnoData.Location = new System.Drawing.Point(297, 248);
            this.labelDai2gunnoData.Name = "labelDai2gunnoData";
            this.labelDai2gunnoData.Text = "第２変数群";
            // 
            // button_ExcelData2Paste
            // 
            this.button_ExcelData2Paste.Location = new System.Drawing.Point(365, 244);
            this.button_ExcelData2Paste.Name = "button_ExcelData2Paste";
            this.button_ExcelData2Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData2Paste.Text = "表データを貼り付け";
            this.button_ExcelData2Paste.Click += new System.EventHandler(this.button_ExcelData2Paste_Click);
            // 
            // button_Clear2
            // 
            this.button_Clear2.Location = new System.Drawing.Point(481, 244);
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
            this.dataGridView2.Location = new System.Drawing.Point(297, 270);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(275, 180);
            // 
            // CanonCorrel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 462);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.checkBoxUseLabel);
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
            this.Name = "CanonCorrel2";
            this.Text = "正準相関分析";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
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
