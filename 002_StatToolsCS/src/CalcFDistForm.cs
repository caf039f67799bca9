using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// Ｆ分布の確率計算
    /// </summary>
    public partial class CalcFDistForm : Form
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

        public CalcFDistForm(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "Ｆ分布の確率計算";
            OwnerFormPutMessageBox("Ｆ分布の確率計算\r\n");
        }
    }
}
