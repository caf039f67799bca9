using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// １群のデータの平均値の検定(標本値と指定値との比較)
    /// </summary>
    public partial class MeanTesting1 : Form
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

        public MeanTesting1(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "１群のデータの平均値の検定(標本値と指定値との比較)";
            OwnerFormPutMessageBox("１群のデータの平均値の検定(標本値と指定値との比較)\r\n");
        }
    }
}
