using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 正準判別分析(重判別分析)
    /// </summary>
    public partial class CanonDiscAnal : Form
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

        public CanonDiscAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "正準判別分析(重判別分析)";
            OwnerFormPutMessageBox("正準判別分析(重判別分析)\r\n");
        }
    }
}
