namespace StatToolsCS
{
    partial class CalcPoissonDistForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDrawDist = new System.Windows.Forms.Button();
            this.textBoxLambda = new System.Windows.Forms.TextBox();
            this.textBoxMaxKaisuu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.buttonCalc = new System.Windows.Forms.Button();
            this.textBoxKakuritsu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxKaisuuMax = new System.Windows.Forms.TextBox();
            this.textBoxKaisuuMin = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDrawDist
            // 
            this.buttonDrawDist.Location = new System.Drawing.Point(239, 73);
            this.buttonDrawDist.Name = "buttonDrawDist";
            this.buttonDrawDist.Size = new System.Drawing.Size(75, 23);
            this.buttonDrawDist.TabIndex = 10;
            this.buttonDrawDist.Text = "分布描画";
            this.buttonDrawDist.UseVisualStyleBackColor = true;
            this.buttonDrawDist.Click += new System.EventHandler(this.buttonDrawDist_Click);
            // 
            // textBoxLambda
            // 
            this.textBoxLambda.Location = new System.Drawing.Point(174, 19);
            this.textBoxLambda.Name = "textBoxLambda";
            this.textBoxLambda.Size = new System.Drawing.Size(50, 19);
            this.textBoxLambda.TabIndex = 9;
            // 
            // textBoxMaxKaisuu
            // 
            this.textBoxMaxKaisuu.Location = new System.Drawing.Point(319, 19);
            this.textBoxMaxKaisuu.Name = "textBoxMaxKaisuu";
            this.textBoxMaxKaisuu.Size = new System.Drawing.Size(50, 19);
            this.textBoxMaxKaisuu.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(238, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "表示最大数：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "発生回数λ (単位空間あたり)：";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonCalc);
            this.groupBox.Controls.Add(this.textBoxKakuritsu);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.textBoxKaisuuMax);
            this.groupBox.Controls.Add(this.textBoxKaisuuMin);
            this.groupBox.Controls.Add(this.buttonDrawDist);
            this.groupBox.Controls.Add(this.textBoxLambda);
            this.groupBox.Controls.Add(this.textBoxMaxKaisuu);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Location = new System.Drawing.Point(11, 241);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(387, 98);
            this.groupBox.TabIndex = 11;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "計算条件";
            // 
            // buttonCalc
            // 
            this.buttonCalc.Location = new System.Drawing.Point(245, 44);
            this.buttonCalc.Name = "buttonCalc";
            this.buttonCalc.Size = new System.Drawing.Size(60, 23);
            this.buttonCalc.TabIndex = 17;
            this.buttonCalc.Text = "計算";
            this.buttonCalc.UseVisualStyleBackColor = true;
            this.buttonCalc.Click += new System.EventHandler(this.buttonCalc_Click);
            // 
            // textBoxKakuritsu
            // 
            this.textBoxKakuritsu.Location = new System.Drawing.Point(111, 75);
            this.textBoxKakuritsu.Name = "textBoxKakuritsu";
            this.textBoxKakuritsu.Size = new System.Drawing.Size(120, 19);
            this.textBoxKakuritsu.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "確率（計算結果）：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(129, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "≦Κ≦";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "出現回数：";
            // 
            // textBoxKaisuuMax
            // 
            this.textBoxKaisuuMax.Location = new System.Drawing.Point(172, 47);
            this.textBoxKaisuuMax.Name = "textBoxKaisuuMax";
            this.textBoxKaisuuMax.Size = new System.Drawing.Size(50, 19);
            this.textBoxKaisuuMax.TabIndex = 12;
            // 
            // textBoxKaisuuMin
            // 
            this.textBoxKaisuuMin.Location = new System.Drawing.Point(73, 47);
            this.textBoxKaisuuMin.Name = "textBoxKaisuuMin";
            this.textBoxKaisuuMin.Size = new System.Drawing.Size(50, 19);
            this.textBoxKaisuuMin.TabIndex = 11;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(11, 8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(387, 227);
            this.richTextBox1.TabIndex = 15;
            this.richTextBox1.Text = "";
            // 
            // CalcPoissonDistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 343);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "CalcPoissonDistForm";
            this.Text = "ポアソン分布の確率計算";
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonDrawDist;
        private System.Windows.Forms.TextBox textBoxLambda;
        private System.Windows.Forms.TextBox textBoxMaxKaisuu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxKaisuuMax;
        private System.Windows.Forms.TextBox textBoxKaisuuMin;
        private System.Windows.Forms.TextBox textBoxKakuritsu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonCalc;
    }
}
