using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 主成分分析
    /// </summary>
    public partial class PriCmpAnal : Form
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

        public PriCmpAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "主成分分析";
            OwnerFormPutMessageBox("主成分分析\r\n");
        }
    }
}
