using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化１類
    /// </summary>
    public partial class Quant1Anal : Form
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

        public Quant1Anal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "数量化１類";
            OwnerFormPutMessageBox("数量化１類\r\n");
        }
    }
}
