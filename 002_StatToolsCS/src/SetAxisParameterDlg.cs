using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 軸の最大値、最小値、刻み幅の設定ダイアログ。呼び出し側が現在値を入れて表示し、OK 後に読んで検査する
    /// </summary>
    public class SetAxisParameterDlg : Form
    {
        public TextBox textBoxMax;
        public TextBox textBoxMin;
        public TextBox textBoxIncl;
        private Button buttonOK;
        private Button buttonCancel;

        public SetAxisParameterDlg()
        {
            InitializeComponent();
        }

        private TextBox addRow(string caption, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y + 3);
            label.Text = caption;
            TextBox box = new TextBox();
            box.Location = new System.Drawing.Point(80, y);
            box.Size = new System.Drawing.Size(110, 19);
            box.TextAlign = HorizontalAlignment.Right;
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textBoxMax = addRow("最大値", 12);
            this.textBoxMin = addRow("最小値", 40);
            this.textBoxIncl = addRow("刻み幅", 68);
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
