/*
 * A fixed dialog holding one public, right-aligned text box; Enter or OK closes it with
 * DialogResult.OK, and Esc or Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// シンボルサイズの設定ダイアログ。呼び出し側が textBoxSize に現在値を入れて表示し、OK 後に読む
    /// </summary>
    public class SetElipSizeDlg : Form
    {
        public TextBox textBoxSize;
        private Label labelSize;
        private Button buttonOK;
        private Button buttonCancel;

        public SetElipSizeDlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelSize = new Label();
            this.textBoxSize = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(12, 15);
            this.labelSize.Text = "シンボルサイズ";
            this.textBoxSize.Location = new System.Drawing.Point(110, 12);
            this.textBoxSize.Size = new System.Drawing.Size(80, 19);
            this.textBoxSize.TextAlign = HorizontalAlignment.Right;
            this.buttonOK.Location = new System.Drawing.Point(30, 45);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonCancel.Location = new System.Drawing.Point(115, 45);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(210, 80);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.textBoxSize);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "シンボルサイズの設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
