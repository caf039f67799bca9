using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 平均値の区間推定(母分散値　未知)
    /// </summary>
    public partial class IntervalEstimation2 : Form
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

        public IntervalEstimation2(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "平均値の区間推定(母分散値　未知)";
            OwnerFormPutMessageBox("平均値の区間推定(母分散値　未知)\r\n");
        }
    }
}
