namespace StatToolsCS
{
    partial class NormProvPlotForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.radioButtonCumula = new System.Windows.Forms.RadioButton();
            this.radioButtonTateQuantile = new System.Windows.Forms.RadioButton();
            this.radioButtonYokoQuantile = new System.Windows.Forms.RadioButton();
            this.contextMenuStripGraphPlot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGraph.SuspendLayout();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = System.Drawing.SystemColors.Control;
            this.panelGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGraph.CausesValidation = false;
            this.panelGraph.Controls.Add(this.radioButtonCumula);
            this.panelGraph.Controls.Add(this.radioButtonTateQuantile);
            this.panelGraph.Controls.Add(this.radioButtonYokoQuantile);
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelGraph_MouseDown);
            // 
            // radioButtonCumula
            // 
            this.radioButtonCumula.AutoSize = true;
            this.radioButtonCumula.Location = new System.Drawing.Point(206, 7);
            this.radioButtonCumula.Name = "radioButtonCumula";
            this.radioButtonCumula.Size = new System.Drawing.Size(95, 16);
            this.radioButtonCumula.TabIndex = 8;
            this.radioButtonCumula.Text = "累積密度関数";
            this.radioButtonCumula.UseVisualStyleBackColor = true;
            this.radioButtonCumula.CheckedChanged += new System.EventHandler(this.radioButtonCumula_CheckedChanged);
            // 
            // radioButtonTateQuantile
            // 
            this.radioButtonTateQuantile.AutoSize = true;
            this.radioButtonTateQuantile.Location = new System.Drawing.Point(113, 7);
            this.radioButtonTateQuantile.Name = "radioButtonTateQuantile";
            this.radioButtonTateQuantile.Size = new System.Drawing.Size(89, 16);
            this.radioButtonTateQuantile.TabIndex = 7;
            this.radioButtonTateQuantile.Text = "縦軸：分位点";
            this.radioButtonTateQuantile.UseVisualStyleBackColor = true;
            this.radioButtonTateQuantile.CheckedChanged += new System.EventHandler(this.radioButtonTateQuantile_CheckedChanged);
            // 
            // radioButtonYokoQuantile
            // 
            this.radioButtonYokoQuantile.AutoSize = true;
            this.radioButtonYokoQuantile.Checked = true;
            this.radioButtonYokoQuantile.Location = new System.Drawing.Point(20, 7);
            this.radioButtonYokoQuantile.Name = "radioButtonYokoQuantile";
            this.radioButtonYokoQuantile.Size = new System.Drawing.Size(89, 16);
            this.radioButtonYokoQuantile.TabIndex = 6;
            this.radioButtonYokoQuantile.TabStop = true;
            this.radioButtonYokoQuantile.Text = "横軸：分位点";
            this.radioButtonYokoQuantile.UseVisualStyleBackColor = true;
            this.radioButtonYokoQuantile.CheckedChanged += new System.EventHandler(this.radioButtonYokoQuantile_CheckedChanged);
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemElipSize});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new System.Drawing.Size(149, 26);
            // 
            // ToolStripMenuItemElipSize
            // 
            this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
            this.ToolStripMenuItemElipSize.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
            this.ToolStripMenuItemElipSize.Click += new System.EventHandler(this.ToolStripMenuItemElipSize_Click);
            // 
            // NormProvPlotForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "NormProvPlotForm";
            this.Text = "正規確率プロット";
            this.Load += new System.EventHandler(this.NormProvPlotForm_Load);
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.RadioButton radioButtonCumula;
        private System.Windows.Forms.RadioButton radioButtonTateQuantile;
        private System.Windows.Forms.RadioButton radioButtonYokoQuantile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGraphPlot;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemElipSize;
    }
}
