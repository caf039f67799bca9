using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// ロジスティック回帰分析(目的変数の確率値は任意)
    /// </summary>
    public partial class LogisRegreAnalLSM : Form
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

        public LogisRegreAnalLSM(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "ロジスティック回帰分析(目的変数の確率値は任意)";
            OwnerFormPutMessageBox("ロジスティック回帰分析(目的変数の確率値は任意)\r\n");
        }
    }
}
