using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 分散値の区間推定(母平均値　既知)
    /// </summary>
    public partial class IntervalEstimation3 : Form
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

        public IntervalEstimation3(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "分散値の区間推定(母平均値　既知)";
            OwnerFormPutMessageBox("分散値の区間推定(母平均値　既知)\r\n");
        }
    }
}
