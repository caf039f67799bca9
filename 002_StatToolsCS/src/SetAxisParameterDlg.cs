/*
 * A small fixed dialog with three right-aligned boxes for the axis maximum, minimum and step, plus
 * OK and Cancel buttons. The caller fills the public boxes, shows the dialog and reads them back
 * after OK.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 軸の最大値、最小値、刻み幅の設定ダイアログ。呼び出し側が現在値を入れて表示し、OK 後に読んで検査する
    /// </summary>
    public class SetAxisParameterDlg : Form
    {
        /// <summary>
        /// Public so the caller can set them before showing the dialog and read them afterwards.
        /// </summary>
        public TextBox textBoxMax;
        public TextBox textBoxMin;
        public TextBox textBoxIncl;
        private Button buttonOK;
        private Button buttonCancel;

        public SetAxisParameterDlg()
        {
            InitializeComponent();
        }

        /// <summary>A caption and a right-aligned text box in one row of a small dialog.</summary>
        internal static TextBox addRow(Form form, string caption, int y, int boxX)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y + 3);
            label.Text = caption;
            TextBox box = new TextBox();
            box.Location = new System.Drawing.Point(boxX, y);
            box.Size = new System.Drawing.Size(110, 19);
            box.TextAlign = HorizontalAlignment.Right;
            form.Controls.Add(label);
            form.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// OK and Cancel close the dialog through DialogResult, and AcceptButton and CancelButton
        /// bind them to Enter and Escape.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textBoxMax = addRow(this, "最大値", 12, 80);
            this.textBoxMin = addRow(this, "最小値", 40, 80);
            this.textBoxIncl = addRow(this, "刻み幅", 68, 80);
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonOK.Location = new System.Drawing.Point(30, 100);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonCancel.Location = new System.Drawing.Point(115, 100);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(210, 135);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "軸の設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
