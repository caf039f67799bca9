/*
 * A fixed-size dialog that asks whether to install an app. The Yes and No buttons set its
 * DialogResult, Escape counts as No, and callers read the public checkbox afterward.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 代用品 (stand-in): 他社のスタートページアプリの導入を勧める広告のダイアログ。文言と
    /// 「今後表示しない」、はい/いいえ だけを持つ。インストーラ (ESTARTsetup.exe) は同梱しない
    /// </summary>
    public class ESTARTForm : Form
    {
        public CheckBox CheckBoxDontShowAgain;
        private Label labelMessage;
        private Button buttonYes;
        private Button buttonNo;

        public ESTARTForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.CheckBoxDontShowAgain = new CheckBox();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            this.SuspendLayout();
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Size = new System.Drawing.Size(300, 40);
            this.labelMessage.Text = "スタートページ「E START アプリ」をインストールしますか？";
            this.CheckBoxDontShowAgain.AutoSize = true;
            this.CheckBoxDontShowAgain.Location = new System.Drawing.Point(12, 60);
            this.CheckBoxDontShowAgain.Text = "今後このメッセージを表示しない";
            this.buttonYes.Location = new System.Drawing.Point(150, 90);
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.Text = "はい";
            this.buttonYes.DialogResult = DialogResult.Yes;
            this.buttonNo.Location = new System.Drawing.Point(235, 90);
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.Text = "いいえ";
            this.buttonNo.DialogResult = DialogResult.No;
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.CheckBoxDontShowAgain);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.CancelButton = this.buttonNo;
            this.ClientSize = new System.Drawing.Size(325, 125);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "E START アプリ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
