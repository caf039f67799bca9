using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 適合性の検定
    /// </summary>
    public partial class GoodnessOfFitTesting : Form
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

        public GoodnessOfFitTesting(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "適合性の検定";
            OwnerFormPutMessageBox("適合性の検定\r\n");
        }
    }
}
