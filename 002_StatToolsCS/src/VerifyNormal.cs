using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 正規性の評価
    /// </summary>
    public partial class VerifyNormal : Form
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

        public VerifyNormal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "正規性の評価";
            OwnerFormPutMessageBox("正規性の評価\r\n");
        }
    }
}
