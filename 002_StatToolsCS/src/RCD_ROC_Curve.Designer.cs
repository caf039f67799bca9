namespace StatToolsCS
{
    partial class RCD_ROC_Curve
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
            this.panelRCD = new System.Windows.Forms.Panel();
            this.panelROC = new System.Windows.Forms.Panel();
            this.labelAUC = new System.Windows.Forms.Label();
            this.textBoxAUC = new System.Windows.Forms.TextBox();
            this.labelCutOff = new System.Windows.Forms.Label();
            this.textBoxCutOff = new System.Windows.Forms.TextBox();
            this.labelSensitivity = new System.Windows.Forms.Label();
            this.textBoxSensitivity = new System.Windows.Forms.TextBox();
            this.labelSpecificity = new System.Windows.Forms.Label();
            this.textBoxSpecificity = new System.Windows.Forms.TextBox();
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
            this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
            this.button_ExecCalc.Location = new System.Drawing.Point(12, 10);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new System.Drawing.Size(160, 20);
            this.button_ExecCalc.Text = "RCD曲線、ROC曲線の計算";
            // 
            // checkBoxUseLabel
            // 
            this.checkBoxUseLabel.AutoSize = true;
            this.checkBoxUseLabel.Location = new System.Drawing.Point(190, 12);
            this.checkBoxUseLabel.Name = "checkBoxUseLabel";
            this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
            // 
            // panelRCD
            // 
            this.panelRCD.BackColor = System.Drawing.Color.White;
            this.panelRCD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRCD.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRCD_Paint);
            this.panelRCD.Location = new System.Drawing.Point(12, 37);
            this.panelRCD.Name = "panelRCD";
            this.panelRCD.Size = new System.Drawing.Size(280, 280);
            // 
            // panelROC
            // 
            this.panelROC.BackColor = System.Drawing.Color.White;
            this.panelROC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelROC.Paint += new System.Windows.Forms.PaintEventHandler(this.panelROC_Paint);
            this.panelROC.Location = new System.Drawing.Point(297, 37);
            this.panelROC.Name = "panelROC";
            this.panelROC.Size = new System.Drawing.Size(280, 280);
            // 
            // labelAUC
            // 
            this.labelAUC.AutoSize = true;
            this.labelAUC.Location = new System.Drawing.Point(12, 328);
            this.labelAUC.Name = "labelAUC";
            this.labelAUC.Text = "AUC:";
            // 
            // textBoxAUC
            // 
            this.textBoxAUC.ReadOnly = true;
            this.textBoxAUC.Location = new System.Drawing.Point(45, 324);
            this.textBoxAUC.Name = "textBoxAUC";
            this.textBoxAUC.Size = new System.Drawing.Size(70, 19);
            // 
            // labelCutOff
            // 
            this.labelCutOff.AutoSize = true;
            this.labelCutOff.Location = new System.Drawing.Point(125, 328);
            this.labelCutOff.Name = "labelCutOff";
            this.labelCutOff.Text = "最適な閾値C:";
            // 
            // textBoxCutOff
            // 
            this.textBoxCutOff.ReadOnly = true;
            this.textBoxCutOff.Location = new System.Drawing.Point(205, 324);
            this.textBoxCutOff.Name = "textBoxCutOff";
            this.textBoxCutOff.Size = new System.Drawing.Size(70, 19);
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.AutoSize = true;
            this.labelSensitivity.Location = new System.Drawing.Point(285, 328);
            this.labelSensitivity.Name = "labelSensitivity";
            this.labelSensitivity.Text = "感度:";
            // 
            // textBoxSensitivity
            // 
            this.textBoxSensitivity.ReadOnly = true;
            this.textBoxSensitivity.Location = new System.Drawing.Point(320, 324);
            this.textBoxSensitivity.Name = "textBoxSensitivity";
            this.textBoxSensitivity.Size = new System.Drawing.Size(70, 19);
            // 
            // labelSpecificity
            // 
            this.labelSpecificity.AutoSize = true;
            this.labelSpecificity.Location = new System.Drawing.Point(400, 328);
            this.labelSpecificity.Name = "labelSpecificity";
            this.labelSpecificity.Text = "特異度:";
            // 
            // textBoxSpecificity
            // 
            this.textBoxSpecificity.ReadOnly = true;
            this.textBoxSpecificity.Location = new System.Drawing.Point(447, 324);
            this.textBoxSpecificity.Name = "textBoxSpecificity";
            this.textBoxSpecificity.Size = new System.Drawing.Size(70, 19);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Location = new System.Drawing.Point(12, 350);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(565, 120);
            // 
            // labelDai1gunnoData
            // 
            this.labelDai1gunnoData.AutoSize = true;
            this.labelDai1gunnoData.Location = new System.Drawing.Point(12, 481);
            this.labelDai1gunnoData.Name = "labelDai1gunnoData";
            this.labelDai1gunnoData.Text = "第１群のデータ";
            // 
            // button_ExcelData1Paste
            // 
            this.button_ExcelData1Paste.Location = new System.Drawing.Point(105, 477);
            this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
            this.button_ExcelData1Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData1Paste.Text = "表データを貼り付け";
            // 
            // button_Clear1
            // 
            this.button_Clear1.Location = new System.Drawing.Point(221, 477);
            this.button_Clear1.Name = "button_Clear1";
            this.button_Clear1.Size = new System.Drawing.Size(42, 20);
            this.button_Clear1.Text = "クリア";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.Location = new System.Drawing.Point(12, 503);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(280, 160);
            // 
            // labelDai2gunnoData
            // 
            this.labelDai2gunnoData.AutoSize = true;
            this.labelDai2gunnoData.Location = new System.Drawing.Point(297, 481);
            this.labelDai2gunnoData.Name = "labelDai2gunnoData";
            this.labelDai2gunnoData.Text = "第２群のデータ";
            // 
            // button_ExcelData2Paste
            // 
            this.button_ExcelData2Paste.Location = new System.Drawing.Point(390, 477);
            this.button_ExcelData2Paste.Name = "button_ExcelData2Paste";
            this.button_ExcelData2Paste.Size = new System.Drawing.Size(110, 20);
            this.button_ExcelData2Paste.Text = "表データを貼り付け";
            // 
            // button_Clear2
            // 
            this.button_Clear2.Location = new System.Drawing.Point(506, 477);
            this.button_Clear2.Name = "button_Clear2";
            this.button_Clear2.Size = new System.Drawing.Size(42, 20);
            this.button_Clear2.Text = "クリア";
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView2.Location = new System.Drawing.Point(297, 503);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(280, 160);
            // 
            // RCD_ROC_Curve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 675);
            this.Controls.Add(this.button_ExecCalc);
            this.Controls.Add(this.checkBoxUseLabel);
            this.Controls.Add(this.panelRCD);
            this.Controls.Add(this.panelROC);
            this.Controls.Add(this.labelAUC);
            this.Controls.Add(this.textBoxAUC);
            this.Controls.Add(this.labelCutOff);
            this.Controls.Add(this.textBoxCutOff);
            this.Controls.Add(this.labelSensitivity);
            this.Controls.Add(this.textBoxSensitivity);
            this.Controls.Add(this.labelSpecificity);
            this.Controls.Add(this.textBoxSpecificity);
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
            this.Name = "RCD_ROC_Curve";
            this.Text = "RCD曲線、ROC曲線";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_ExecCalc;
        private System.Windows.Forms.CheckBox checkBoxUseLabel;
        private System.Windows.Forms.Panel panelRCD;
        private System.Windows.Forms.Panel panelROC;
        private System.Windows.Forms.Label labelAUC;
        private System.Windows.Forms.TextBox textBoxAUC;
        private System.Windows.Forms.Label labelCutOff;
        private System.Windows.Forms.TextBox textBoxCutOff;
        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.TextBox textBoxSensitivity;
        private System.Windows.Forms.Label labelSpecificity;
        private System.Windows.Forms.TextBox textBoxSpecificity;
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
