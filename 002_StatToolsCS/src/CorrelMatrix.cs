using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 相関行列
    /// </summary>
    public partial class CorrelMatrix : Form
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

        public CorrelMatrix(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "相関行列";
            OwnerFormPutMessageBox("相関行列\r\n");
        }
    }
}
