using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 因子分析
    /// </summary>
    public partial class FactorAnal : Form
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

        public FactorAnal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "因子分析";
            OwnerFormPutMessageBox("因子分析\r\n");
        }
    }
}
