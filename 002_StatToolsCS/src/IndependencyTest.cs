using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 独立性の検定
    /// </summary>
    public partial class IndependencyTest : Form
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

        public IndependencyTest(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "独立性の検定";
            OwnerFormPutMessageBox("独立性の検定\r\n");
        }
    }
}
