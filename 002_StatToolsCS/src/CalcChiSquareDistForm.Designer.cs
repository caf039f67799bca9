using System.Windows.Forms;
namespace StatToolsCS
{
    partial class CalcChiSquareDistForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// 
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
        /// コード エディターで変更しないでください
        ///
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonDrawDist = new System.Windows.Forms.Button();
            this.textBoxFreedom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.buttonCalc = new System.Windows.Forms.Button();
            this.textBoxKakuritsu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxChi2Max = new System.Windows.Forms.TextBox();
            this.textBoxChi2Min = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDrawDist
            // 
            this.buttonDrawDist.Location = new System.Drawing.Point(254, 64);
            this.buttonDrawDist.Name = "buttonDrawDist";
            this.buttonDrawDist.Size = new System.Drawing.Size(75, 23);
            this.buttonDrawDist.TabIndex = 10;
            this.buttonDrawDist.Text = "分布描画";
            this.buttonDrawDist.UseVisualStyleBackColor = true;
            this.buttonDrawDist.Click += new System.EventHandler(this.buttonDrawDist_Click);
            // 
            // textBoxFreedom
            // 
            this.textBoxFreedom.Location = new System.Drawing.Point(88, 12);
            this.textBoxFreedom.Name = "textBoxFreedom";
            this.textBoxFreedom.Size = new System.Drawing.Size(100, 19);
            this.textBoxFreedom.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "自由度：";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonCalc);
            this.groupBox.Controls.Add(this.textBoxKakuritsu);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.textBoxChi2Max);
            this.groupBox.Controls.Add(this.textBoxChi2Min);
            this.groupBox.Controls.Add(this.buttonDrawDist);
            this.groupBox.Controls.Add(this.textBoxFreedom);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Location = new System.Drawing.Point(11, 208);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(387, 95);
            this.groupBox.TabIndex = 11;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "計算条件";
            // 
            // buttonCalc
            // 
            this.buttonCalc.Location = new System.Drawing.Point(260, 34);
            this.buttonCalc.Name = "buttonCalc";
            this.buttonCalc.Size = new System.Drawing.Size(60, 23);
            this.buttonCalc.TabIndex = 17;
            this.buttonCalc.Text = "計算";
            this.buttonCalc.UseVisualStyleBackColor = true;
            this.buttonCalc.Click += new System.EventHandler(this.buttonCalc_Click);
            // 
            // textBoxKakuritsu
            // 
            this.textBoxKakuritsu.Location = new System.Drawing.Point(126, 66);
            this.textBoxKakuritsu.Name = "textBoxKakuritsu";
            this.textBoxKakuritsu.Size = new System.Drawing.Size(120, 19);
            this.textBoxKakuritsu.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "確率（計算結果）：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "≦χ2≦";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "計算範囲：";
            // 
            // textBoxChi2Max
            // 
            this.textBoxChi2Max.Location = new System.Drawing.Point(187, 37);
            this.textBoxChi2Max.Name = "textBoxChi2Max";
            this.textBoxChi2Max.Size = new System.Drawing.Size(50, 19);
            this.textBoxChi2Max.TabIndex = 12;
            // 
            // textBoxChi2Min
            // 
            this.textBoxChi2Min.Location = new System.Drawing.Point(88, 37);
            this.textBoxChi2Min.Name = "textBoxChi2Min";
            this.textBoxChi2Min.Size = new System.Drawing.Size(50, 19);
            this.textBoxChi2Min.TabIndex = 11;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(11, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(387, 195);
            this.richTextBox1.TabIndex = 16;
            this.richTextBox1.Text = "";
            // 
            // CalcChiSquareDistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 306);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "CalcChiSquareDistForm";
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button buttonDrawDist;
        private TextBox textBoxFreedom;
        private Label label2;
        private GroupBox groupBox;
        private Label label4;
        private Label label3;
        private TextBox textBoxChi2Max;
        private TextBox textBoxChi2Min;
        private TextBox textBoxKakuritsu;
        private Label label5;
        private Button buttonCalc;
        private RichTextBox richTextBox1;
    }
}
