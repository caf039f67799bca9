using System.Windows.Forms;
namespace StatToolsCS
{
    partial class CalcNormalDistForm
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
            this.textBoxHeikin = new System.Windows.Forms.TextBox();
            this.textBoxHyojunhensa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.buttonCalc = new System.Windows.Forms.Button();
            this.textBoxKakuritsu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxXMax = new System.Windows.Forms.TextBox();
            this.textBoxXMin = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDrawDist
            // 
            this.buttonDrawDist.Location = new System.Drawing.Point(254, 72);
            this.buttonDrawDist.Name = "buttonDrawDist";
            this.buttonDrawDist.Size = new System.Drawing.Size(75, 23);
            this.buttonDrawDist.TabIndex = 10;
            this.buttonDrawDist.Text = "分布描画";
            this.buttonDrawDist.UseVisualStyleBackColor = true;
            this.buttonDrawDist.Click += new System.EventHandler(this.buttonDrawDist_Click);
            // 
            // textBoxHeikin
            // 
            this.textBoxHeikin.Location = new System.Drawing.Point(80, 20);
            this.textBoxHeikin.Name = "textBoxHeikin";
            this.textBoxHeikin.Size = new System.Drawing.Size(100, 19);
            this.textBoxHeikin.TabIndex = 9;
            // 
            // textBoxHyojunhensa
            // 
            this.textBoxHyojunhensa.Location = new System.Drawing.Point(256, 19);
            this.textBoxHyojunhensa.Name = "textBoxHyojunhensa";
            this.textBoxHyojunhensa.Size = new System.Drawing.Size(100, 19);
            this.textBoxHyojunhensa.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "標準偏差：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "平均値：";
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonCalc);
            this.groupBox.Controls.Add(this.textBoxKakuritsu);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.textBoxXMax);
            this.groupBox.Controls.Add(this.textBoxXMin);
            this.groupBox.Controls.Add(this.buttonDrawDist);
            this.groupBox.Controls.Add(this.textBoxHeikin);
            this.groupBox.Controls.Add(this.textBoxHyojunhensa);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Location = new System.Drawing.Point(11, 333);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(400, 100);
            this.groupBox.TabIndex = 11;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "計算条件";
            // 
            // buttonCalc
            // 
            this.buttonCalc.Location = new System.Drawing.Point(260, 42);
            this.buttonCalc.Name = "buttonCalc";
            this.buttonCalc.Size = new System.Drawing.Size(60, 23);
            this.buttonCalc.TabIndex = 17;
            this.buttonCalc.Text = "計算";
            this.buttonCalc.UseVisualStyleBackColor = true;
            this.buttonCalc.Click += new System.EventHandler(this.buttonCalc_Click);
            // 
            // textBoxKakuritsu
            // 
            this.textBoxKakuritsu.Location = new System.Drawing.Point(126, 74);
            this.textBoxKakuritsu.Name = "textBoxKakuritsu";
            this.textBoxKakuritsu.Size = new System.Drawing.Size(120, 19);
            this.textBoxKakuritsu.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "確率（計算結果）：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(144, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "≦Ｘ≦";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "計算範囲：";
            // 
            // textBoxXMax
            // 
            this.textBoxXMax.Location = new System.Drawing.Point(187, 45);
            this.textBoxXMax.Name = "textBoxXMax";
            this.textBoxXMax.Size = new System.Drawing.Size(50, 19);
            this.textBoxXMax.TabIndex = 12;
            // 
            // textBoxXMin
            // 
            this.textBoxXMin.Location = new System.Drawing.Point(88, 45);
            this.textBoxXMin.Name = "textBoxXMin";
            this.textBoxXMin.Size = new System.Drawing.Size(50, 19);
            this.textBoxXMin.TabIndex = 11;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(6, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(396, 321);
            this.richTextBox1.TabIndex = 16;
            this.richTextBox1.Text = "";
            // 
            // CalcNormalDistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 439);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "CalcNormalDistForm";
            this.Text = "正規分布の確率計算";
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Button buttonDrawDist;
        private TextBox textBoxHeikin;
        private TextBox textBoxHyojunhensa;
        private Label label1;
        private Label label2;
        private GroupBox groupBox;
        private Label label4;
        private Label label3;
        private TextBox textBoxXMax;
        private TextBox textBoxXMin;
        private TextBox textBoxKakuritsu;
        private Label label5;
        private Button buttonCalc;
        private RichTextBox richTextBox1;
    }
}
