using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 回帰分析
    /// </summary>
    public partial class RegreAnal : Form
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

        public RegreAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "回帰分析";
            OwnerFormPutMessageBox("回帰分析\r\n");
        }
    }
}
