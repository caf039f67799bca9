using System.Windows.Forms;
namespace StatToolsCS
{
    partial class CalcFDistForm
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
            this.textBoxFreedom1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFreedom2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.buttonCalc = new System.Windows.Forms.Button();
            this.textBoxKakuritsu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFMax = new System.Windows.Forms.TextBox();
            this.textBoxFMin = new System.Windows.Forms.TextBox();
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
            // textBoxFreedom1
            // 
            this.textBoxFreedom1.Location = new System.Drawing.Point(88, 12);
            this.textBoxFreedom1.Name = "textBoxFreedom1";
            this.textBoxFreedom1.Size = new System.Drawing.Size(50, 19);
            this.textBoxFreedom1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "自由度１：";
            // 
            // textBoxFreedom2
            // 
            this.textBoxFreedom2.Location = new System.Drawing.Point(210, 12);
            this.textBoxFreedom2.Name = "textBoxFreedom2";
            this.textBoxFreedom2.Size = new System.Drawing.Size(50, 19);
            this.textBoxFreedom2.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(150, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "自由度２：";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonCalc);
            this.groupBox.Controls.Add(this.textBoxKakuritsu);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.textBoxFMax);
            this.groupBox.Controls.Add(this.textBoxFMin);
            this.groupBox.Controls.Add(this.buttonDrawDist);
            this.groupBox.Controls.Add(this.textBoxFreedom1);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.textBoxFreedom2);
            this.groupBox.Controls.Add(this.label6);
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
            this.label4.Text = "≦Ｆ≦";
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
            // textBoxFMax
            // 
            this.textBoxFMax.Location = new System.Drawing.Point(187, 37);
            this.textBoxFMax.Name = "textBoxFMax";
            this.textBoxFMax.Size = new System.Drawing.Size(50, 19);
            this.textBoxFMax.TabIndex = 12;
            // 
            // textBoxFMin
            // 
            this.textBoxFMin.Location = new System.Drawing.Point(88, 37);
            this.textBoxFMin.Name = "textBoxFMin";
            this.textBoxFMin.Size = new System.Drawing.Size(50, 19);
            this.textBoxFMin.TabIndex = 11;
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
            // CalcFDistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 306);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "CalcFDistForm";
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button buttonDrawDist;
        private TextBox textBoxFreedom1;
        private Label label2;
        private TextBox textBoxFreedom2;
        private Label label6;
        private GroupBox groupBox;
        private Label label4;
        private Label label3;
        private TextBox textBoxFMax;
        private TextBox textBoxFMin;
        private TextBox textBoxKakuritsu;
        private Label label5;
        private Button buttonCalc;
        private RichTextBox richTextBox1;
    }
}
