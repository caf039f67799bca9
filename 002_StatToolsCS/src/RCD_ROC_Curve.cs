using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// RCD曲線、ROC曲線
    /// </summary>
    public partial class RCD_ROC_Curve : Form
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

        public RCD_ROC_Curve(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "RCD曲線、ROC曲線";
            OwnerFormPutMessageBox("RCD曲線、ROC曲線\r\n");
        }
    }
}
