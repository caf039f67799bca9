using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 相関係数
    /// </summary>
    public partial class CorrelCoef : Form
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

        public CorrelCoef(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "相関係数";
            OwnerFormPutMessageBox("相関係数\r\n");
        }
    }
}
