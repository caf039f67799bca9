using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化２類
    /// </summary>
    public partial class Quant2Anal : Form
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

        public Quant2Anal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "数量化２類";
            OwnerFormPutMessageBox("数量化２類\r\n");
        }
    }
}
