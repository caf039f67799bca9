using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 対応を持つデータの平均値の検定
    /// </summary>
    public partial class MeanTesting4 : Form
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

        public MeanTesting4(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "対応を持つデータの平均値の検定";
            OwnerFormPutMessageBox("対応を持つデータの平均値の検定\r\n");
        }
    }
}
