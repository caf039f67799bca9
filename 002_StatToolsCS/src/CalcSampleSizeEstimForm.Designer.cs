namespace StatToolsCS
{
	partial class CalcSampleSizeEstimForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxConfidenceLevel = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAllowError = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxRatio = new System.Windows.Forms.TextBox();
			this.buttonCalc = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxSampleSize = new System.Windows.Forms.TextBox();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.White;
			this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox1.Location = new System.Drawing.Point(11, 8);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(387, 216);
			this.richTextBox1.TabIndex = 15;
			this.richTextBox1.Text = "";
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.label4);
			this.groupBox.Controls.Add(this.textBoxConfidenceLevel);
			this.groupBox.Controls.Add(this.label11);
			this.groupBox.Controls.Add(this.label1);
			this.groupBox.Controls.Add(this.textBoxAllowError);
			this.groupBox.Controls.Add(this.label3);
			this.groupBox.Controls.Add(this.textBoxRatio);
			this.groupBox.Location = new System.Drawing.Point(11, 233);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(387, 98);
			this.groupBox.TabIndex = 11;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "計算条件";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 12);
			this.label4.TabIndex = 38;
			this.label4.Text = "信頼水準α(％)：";
			// 
			// textBoxConfidenceLevel
			// 
			this.textBoxConfidenceLevel.Location = new System.Drawing.Point(150, 22);
			this.textBoxConfidenceLevel.Name = "textBoxConfidenceLevel";
			this.textBoxConfidenceLevel.Size = new System.Drawing.Size(50, 19);
			this.textBoxConfidenceLevel.TabIndex = 39;
			this.textBoxConfidenceLevel.Text = "5";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.Red;
			this.label11.Location = new System.Drawing.Point(205, 25);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 12);
			this.label11.TabIndex = 40;
			this.label11.Text = "(100-α)％ を信頼区間とします";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "許容誤差 ｅ (半幅, ％)：";
			// 
			// textBoxAllowError
			// 
			this.textBoxAllowError.Location = new System.Drawing.Point(150, 47);
			this.textBoxAllowError.Name = "textBoxAllowError";
			this.textBoxAllowError.Size = new System.Drawing.Size(50, 19);
			this.textBoxAllowError.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 75);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(185, 12);
			this.label3.TabIndex = 13;
			this.label3.Text = "想定される母比率 ｐ (％)：";
			// 
			// textBoxRatio
			// 
			this.textBoxRatio.Location = new System.Drawing.Point(150, 72);
			this.textBoxRatio.Name = "textBoxRatio";
			this.textBoxRatio.Size = new System.Drawing.Size(50, 19);
			this.textBoxRatio.TabIndex = 11;
			this.textBoxRatio.Text = "50";
			// 
			// buttonCalc
			// 
			this.buttonCalc.Location = new System.Drawing.Point(22, 337);
			this.buttonCalc.Name = "buttonCalc";
			this.buttonCalc.Size = new System.Drawing.Size(60, 23);
			this.buttonCalc.TabIndex = 47;
			this.buttonCalc.Text = "計算";
			this.buttonCalc.UseVisualStyleBackColor = true;
			this.buttonCalc.Click += new System.EventHandler(this.buttonCalc_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(105, 343);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(115, 12);
			this.label9.TabIndex = 43;
			this.label9.Text = "必要な標本サイズ ｎ：";
			// 
			// textBoxSampleSize
			// 
			this.textBoxSampleSize.Location = new System.Drawing.Point(227, 339);
			this.textBoxSampleSize.Name = "textBoxSampleSize";
			this.textBoxSampleSize.ReadOnly = true;
			this.textBoxSampleSize.Size = new System.Drawing.Size(68, 19);
			this.textBoxSampleSize.TabIndex = 44;
			// 
			// CalcSampleSizeEstimForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 368);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.groupBox);
			this.Controls.Add(this.buttonCalc);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxSampleSize);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "CalcSampleSizeEstimForm";
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxConfidenceLevel;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxAllowError;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxRatio;
		private System.Windows.Forms.Button buttonCalc;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxSampleSize;
	}
}
