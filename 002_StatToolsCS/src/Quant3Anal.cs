using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化３類
    /// </summary>
    public partial class Quant3Anal : Form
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

        public Quant3Anal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "数量化３類";
            OwnerFormPutMessageBox("数量化３類\r\n");
        }
    }
}
