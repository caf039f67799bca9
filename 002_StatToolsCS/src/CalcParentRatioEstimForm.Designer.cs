namespace StatToolsCS
{
	partial class CalcParentRatioEstimForm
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
			this.textBoxShikoKaisuu = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxConfidenceLevel = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxSyutugenKaisuu = new System.Windows.Forms.TextBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxRatio2 = new System.Windows.Forms.TextBox();
			this.buttonCalc = new System.Windows.Forms.Button();
			this.textBoxRatio1 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxHyohonHiritsu = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.buttonDrawDist = new System.Windows.Forms.Button();
			this.ButtonTheorem = new System.Windows.Forms.Button();
			this.groupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxShikoKaisuu
			// 
			this.textBoxShikoKaisuu.Location = new System.Drawing.Point(233, 22);
			this.textBoxShikoKaisuu.Name = "textBoxShikoKaisuu";
			this.textBoxShikoKaisuu.Size = new System.Drawing.Size(50, 19);
			this.textBoxShikoKaisuu.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "標本数 ｎ ( 調査のため抽出した数 )：";
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.label11);
			this.groupBox.Controls.Add(this.textBoxConfidenceLevel);
			this.groupBox.Controls.Add(this.label4);
			this.groupBox.Controls.Add(this.label3);
			this.groupBox.Controls.Add(this.textBoxSyutugenKaisuu);
			this.groupBox.Controls.Add(this.textBoxShikoKaisuu);
			this.groupBox.Controls.Add(this.label1);
			this.groupBox.Location = new System.Drawing.Point(11, 233);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(387, 98);
			this.groupBox.TabIndex = 11;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "計算条件";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.Red;
			this.label11.Location = new System.Drawing.Point(175, 75);
			this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(197, 12);
			this.label11.TabIndex = 40;
			this.label11.Text = "(100-α)％ を信頼区間とします";
			// 
			// textBoxConfidenceLevel
			// 
			this.textBoxConfidenceLevel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxConfidenceLevel.Location = new System.Drawing.Point(114, 72);
			this.textBoxConfidenceLevel.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxConfidenceLevel.Name = "textBoxConfidenceLevel";
			this.textBoxConfidenceLevel.Size = new System.Drawing.Size(45, 19);
			this.textBoxConfidenceLevel.TabIndex = 39;
			this.textBoxConfidenceLevel.Text = "5";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.Location = new System.Drawing.Point(10, 75);
			this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 12);
			this.label4.TabIndex = 38;
			this.label4.Text = "信頼水準α(％)：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(189, 12);
			this.label3.TabIndex = 13;
			this.label3.Text = "出現数 ｒ ( 注目する事象の出現数 )：";
			// 
			// textBoxSyutugenKaisuu
			// 
			this.textBoxSyutugenKaisuu.Location = new System.Drawing.Point(232, 47);
			this.textBoxSyutugenKaisuu.Name = "textBoxSyutugenKaisuu";
			this.textBoxSyutugenKaisuu.Size = new System.Drawing.Size(50, 19);
			this.textBoxSyutugenKaisuu.TabIndex = 11;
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
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label7.Location = new System.Drawing.Point(212, 369);
			this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 49;
			this.label7.Text = "～";
			// 
			// textBoxRatio2
			// 
			this.textBoxRatio2.Location = new System.Drawing.Point(232, 367);
			this.textBoxRatio2.Name = "textBoxRatio2";
			this.textBoxRatio2.ReadOnly = true;
			this.textBoxRatio2.Size = new System.Drawing.Size(60, 19);
			this.textBoxRatio2.TabIndex = 48;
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
			// textBoxRatio1
			// 
			this.textBoxRatio1.Location = new System.Drawing.Point(146, 367);
			this.textBoxRatio1.Name = "textBoxRatio1";
			this.textBoxRatio1.ReadOnly = true;
			this.textBoxRatio1.Size = new System.Drawing.Size(60, 19);
			this.textBoxRatio1.TabIndex = 46;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(17, 370);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(125, 12);
			this.label8.TabIndex = 45;
			this.label8.Text = "母比率の信頼区間(％)：";
			// 
			// textBoxHyohonHiritsu
			// 
			this.textBoxHyohonHiritsu.Location = new System.Drawing.Point(227, 339);
			this.textBoxHyohonHiritsu.Name = "textBoxHyohonHiritsu";
			this.textBoxHyohonHiritsu.ReadOnly = true;
			this.textBoxHyohonHiritsu.Size = new System.Drawing.Size(68, 19);
			this.textBoxHyohonHiritsu.TabIndex = 44;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(105, 343);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(115, 12);
			this.label9.TabIndex = 43;
			this.label9.Text = "標本比率 ｒ／ｎ (％) ：";
			// 
			// buttonDrawDist
			// 
			this.buttonDrawDist.Enabled = false;
			this.buttonDrawDist.Location = new System.Drawing.Point(295, 365);
			this.buttonDrawDist.Name = "buttonDrawDist";
			this.buttonDrawDist.Size = new System.Drawing.Size(110, 23);
			this.buttonDrawDist.TabIndex = 50;
			this.buttonDrawDist.Text = "分布描画(n>=30)";
			this.buttonDrawDist.UseVisualStyleBackColor = true;
			this.buttonDrawDist.Click += new System.EventHandler(this.buttonDrawDist_Click);
			// 
			// ButtonTheorem
			// 
			this.ButtonTheorem.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ButtonTheorem.Location = new System.Drawing.Point(333, 338);
			this.ButtonTheorem.Name = "ButtonTheorem";
			this.ButtonTheorem.Size = new System.Drawing.Size(50, 20);
			this.ButtonTheorem.TabIndex = 79;
			this.ButtonTheorem.Text = "考え方";
			this.ButtonTheorem.UseVisualStyleBackColor = true;
			this.ButtonTheorem.Click += new System.EventHandler(this.ButtonTheorem_Click);
			// 
			// CalcParentRatioEstimForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 391);
			this.Controls.Add(this.ButtonTheorem);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.buttonDrawDist);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxRatio2);
			this.Controls.Add(this.buttonCalc);
			this.Controls.Add(this.textBoxRatio1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxHyohonHiritsu);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.groupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "CalcParentRatioEstimForm";
			this.Text = "母比率の信頼区間";
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TextBox textBoxShikoKaisuu;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxSyutugenKaisuu;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxConfidenceLevel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxRatio2;
		private System.Windows.Forms.TextBox textBoxRatio1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxHyohonHiritsu;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button buttonCalc;
		private System.Windows.Forms.Button buttonDrawDist;
		private System.Windows.Forms.Button ButtonTheorem;
	}
}
