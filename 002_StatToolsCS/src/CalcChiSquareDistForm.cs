using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// χ2乗分布の確率計算
    /// </summary>
    public partial class CalcChiSquareDistForm : Form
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

        public CalcChiSquareDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "χ2乗分布の確率計算";
            OwnerFormPutMessageBox("χ2乗分布の確率計算\r\n");
        }
    }
}
