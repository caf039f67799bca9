using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 標本サイズの計算
    /// </summary>
    public partial class CalcSampleSizeEstimForm : Form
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

        public CalcSampleSizeEstimForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "標本サイズの計算";
            OwnerFormPutMessageBox("標本サイズの計算\r\n");
        }
    }
}
