using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace StatToolsCS
{
    partial class KSCDPPlotForm
    {
        /// <summary>
        /// Variable of Condition of Required Designer. 
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean Running Resource.
        /// </summary>
        /// <param name="disposing"> Value is true if Resource should be cleaned when Managed Resource is disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code that were Formed by Windows Form Designer

        /// <summary>
        /// Method to be Required for Designer Support - Do not Correct by Using Code Editor Contents of this Method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelGraph = new Panel();
            this.contextMenuStripGraphPlot = new ContextMenuStrip(this.components);
            this.ToolStripMenuItemElipSize = new ToolStripMenuItem();
            this.contextMenuStripGraphPlot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGraph
            // 
            this.panelGraph.AutoScroll = true;
            this.panelGraph.BackColor = SystemColors.Control;
            this.panelGraph.BorderStyle = BorderStyle.FixedSingle;
            this.panelGraph.CausesValidation = false;
            this.panelGraph.Dock = DockStyle.Fill;
            this.panelGraph.Location = new Point(0, 0);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new Size(400, 400);
            this.panelGraph.TabIndex = 0;
            this.panelGraph.Paint += new PaintEventHandler(this.panelGraph_Paint);
            this.panelGraph.MouseDown += new MouseEventHandler(this.panelGraph_MouseDown);
            // 
            // contextMenuStripGraphPlot
            // 
            this.contextMenuStripGraphPlot.ImageScalingSize = new Size(20, 20);
            this.contextMenuStripGraphPlot.Items.AddRange(new ToolStripItem[] {
            this.ToolStripMenuItemElipSize});
            this.contextMenuStripGraphPlot.Name = "contextMenuStrip1";
            this.contextMenuStripGraphPlot.Size = new Size(149, 26);
            // 
            // ToolStripMenuItemElipSize
            // 
            this.ToolStripMenuItemElipSize.Name = "ToolStripMenuItemElipSize";
            this.ToolStripMenuItemElipSize.Size = new Size(148, 22);
            this.ToolStripMenuItemElipSize.Text = "円の表示サイズ";
            this.ToolStripMenuItemElipSize.Click += new System.EventHandler(this.ToolStripMenuItemElipSize_Click);
            // 
            // KSCDPPlotForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(400, 400);
            this.Controls.Add(this.panelGraph);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "KSCDPPlotForm";
            this.Text = "経験分布関数と累積確率分布";
            this.Load += new System.EventHandler(this.KSCDPPlotForm_Load);
            this.contextMenuStripGraphPlot.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Panel panelGraph;
        private ContextMenuStrip contextMenuStripGraphPlot;
        private ToolStripMenuItem ToolStripMenuItemElipSize;
    }
}
