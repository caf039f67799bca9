using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 正準相関分析
    /// </summary>
    public partial class CanonCorrel2 : Form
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

        public CanonCorrel2(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "正準相関分析";
            OwnerFormPutMessageBox("正準相関分析\r\n");
        }
    }
}
