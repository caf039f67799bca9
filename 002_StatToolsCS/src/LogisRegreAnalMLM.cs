using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// ロジスティック回帰分析(目的変数の確率値は０か１に限定)
    /// </summary>
    public partial class LogisRegreAnalMLM : Form
    {
        Form1 myOwnerForm;

        private void OwnerFormPutMessageBox(string message)
        {
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
        }

        public LogisRegreAnalMLM(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "ロジスティック回帰分析(目的変数の確率値は０か１に限定)";
            OwnerFormPutMessageBox("ロジスティック回帰分析(目的変数の確率値は０か１に限定)\r\n");
        }
    }
}
