using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 判別分析
    /// </summary>
    public partial class DiscriminantAnal : Form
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

        public DiscriminantAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "判別分析";
            OwnerFormPutMessageBox("判別分析\r\n");
        }
    }
}
