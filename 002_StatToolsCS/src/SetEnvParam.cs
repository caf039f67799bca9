/*
 * A fixed dialog with two public text boxes built by SetAxisParameterDlg.addRow and a five-entry
 * log-level list. The constructor reads the current level and selects the matching list entry.
 * Clicking OK maps the selected entry back to its LogKind value in LogLevel before the dialog
 * closes with OK.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 計算環境の設定 (収束判定ε、反復回数、ログレベル)。値の検査と保存は Form1 が行う
    /// </summary>
    public class SetEnvParam : Form
    {
        public TextBox textBoxEps;
        public TextBox textBoxIterMax;
        private ComboBox comboBoxLogLevel;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>OK で選ばれたログレベル (ixneTec.LOG.LogKind の値)</summary>
        public int LogLevel;

        /// <summary>
        /// s_levelNames and s_levels are parallel arrays, so list index i shows name i and stands
        /// for LogKind i.
        /// </summary>
        private static readonly string[] s_levelNames = { "ERROR", "WARNING", "MESSAGE", "TRACE", "DEBUG" };
        private static readonly ixneTec.LOG.LogKind[] s_levels = {
            ixneTec.LOG.LogKind.ERROR_, ixneTec.LOG.LogKind.WARNING, ixneTec.LOG.LogKind.MESSAGE,
            ixneTec.LOG.LogKind.TRACE, ixneTec.LOG.LogKind.DEBUG };

        public SetEnvParam()
        {
            InitializeComponent();
            LogLevel = new ixneTec.LOG().getLogLevel();
            // MESSAGE から VARIANCE までは MESSAGE として表示する
            int sel = 3;
            // Scanning from the last entry down selects the last entry whose LogKind value is at
            // most the current level; if none is, index 3 stays selected.
            for (int i = s_levels.Length - 1; i >= 0; i--)
            {
                if (LogLevel >= (int)s_levels[i])
                {
                    sel = i;
                    break;
                }
            }
            comboBoxLogLevel.SelectedIndex = sel;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            LogLevel = (int)s_levels[comboBoxLogLevel.SelectedIndex];
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textBoxEps = SetAxisParameterDlg.addRow(this, "収束判定ε", 12, 130);
            this.textBoxIterMax = SetAxisParameterDlg.addRow(this, "反復回数", 40, 130);
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, 71);
            label.Text = "ログレベル";
            this.comboBoxLogLevel = new ComboBox();
            this.comboBoxLogLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLogLevel.Location = new System.Drawing.Point(130, 68);
            this.comboBoxLogLevel.Size = new System.Drawing.Size(120, 20);
            this.comboBoxLogLevel.Items.AddRange(s_levelNames);
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.buttonOK.Location = new System.Drawing.Point(90, 105);
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.Location = new System.Drawing.Point(175, 105);
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(label);
            this.Controls.Add(this.comboBoxLogLevel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(270, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
