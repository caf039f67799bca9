namespace StatToolsCS
{
    partial class CanonDiscAnal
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
            this.labelSigLevel = new System.Windows.Forms.Label();
            this.textBoxSigLevel = new System.Windows.Forms.TextBox();
            this.button_KaiTest = new System.Windows.Forms.Button();
            this.button_FTest = new System.Windows.Forms.Button();
            this.button_Distribute = new System.Windows.Forms.Button();
            this.dataGridView2 = new galroZa.advancedDataGridView();
            this.button_ExcelDataPaste = new System.Windows.Forms.Button();
            this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
            this.button_Clear = new System.Windows.Forms.Button();
            this.dataGridView1 = new galroZa.advancedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button_ExecCalc
            // 
            this.button_ExecCalc.Enabled = false;
            this.button_ExecCalc.Location = new System.Drawing.Point(12, 10);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(130, 20);
            this.button_ExecCalc.Text = "正準判別分析の計算";
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            // 
            // labelSigLevel
            // 
            this.labelSigLevel.AutoSize = true;
            this.labelSigLevel.Location = new System.Drawing.Point(150, 14);
            this.labelSigLevel.Name = "labelSigLevel";
            this.labelSigLevel.Text = "有意水準α(％):";
            // 
            // textBoxSigLevel
            // 
            this.textBoxSigLevel.Location = new System.Drawing.Point(240, 10);
            this.textBoxSigLevel.Name = "textBoxSigLevel";
            this.textBoxSigLevel.Size = new System.Drawing.Size(40, 19);
            this.textBoxSigLevel.Text = "5";
            // 
            // button_KaiTest
            // 
            this.button_KaiTest.Enabled = false;
            this.button_KaiTest.Location = new System.Drawing.Point(290, 10);
            this.button_KaiTest.Name = "button_KaiTest";
            this.button_KaiTest.Size = new System.Drawing.Size(80, 20);
            this.button_KaiTest.Text = "χ２検定";
            this.button_KaiTest.Click += new System.EventHandler(this.button_KaiTest_Click);
            // 
            // button_FTest
            // 
            this.button_FTest.Enabled = false;
            this.button_FTest.Location = new System.Drawing.Point(376, 10);
            this.button_FTest.Name = "button_FTest";
            this.button_FTest.Size = new System.Drawing.Size(80, 20);
            this.button_FTest.Text = "Ｆ検定";
            this.button_FTest.Click += new System.EventHandler(this.button_FTest_Click);
            // 
            // button_Distribute
            // 
            this.button_Distribute.Enabled = false;
            this.button_Distribute.Location = new System.Drawing.Point(462, 10);
            this.button_Distribute.Name = "button_Distribute";
            this.button_Distribute.Size = new System.Drawing.Size(80, 20);
            this.button_Distribute.Text = "分布表示";
            this.button_Distribute.Click += new System.EventHandler(this.button_Distribute_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView2.Location = new System.Drawing.Point(12, 37);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(560, 200);
            // 
            // button_ExcelDataPaste
            // 
            this.button_ExcelDataPaste.Location = new System.Drawing.Point(65, 244);
            this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
            this.button_ExcelDataPaste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelDataPaste.Text = "表データを貼り付け";
            this.button_ExcelDataPaste.Click += new System.EventHandler(this.button_ExcelDataPaste_Click);
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(184, 246);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(350, 244);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(42, 20);
            this.button_Clear.Text = "クリア";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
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
            this.dataGridView1.Size = new System.Drawing.Size(560, 180);
            // 
            // CanonDiscAnal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 462);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.labelSigLevel);
            this.Controls.Add(this.textBoxSigLevel);
            this.Controls.Add(this.button_KaiTest);
            this.Controls.Add(this.button_FTest);
            this.Controls.Add(this.button_Distribute);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.button_ExcelDataPaste);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CanonDiscAnal";
            this.Text = "正準判別分析(重判別分析)";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.Label labelSigLevel;
        private System.Windows.Forms.TextBox textBoxSigLevel;
        private System.Windows.Forms.Button button_KaiTest;
        private System.Windows.Forms.Button button_FTest;
        private System.Windows.Forms.Button button_Distribute;
        private galroZa.advancedDataGridView dataGridView2;
        private System.Windows.Forms.Button button_ExcelDataPaste;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Button button_Clear;
        private galroZa.advancedDataGridView dataGridView1;
    }
}
