using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 対応がある２群の差の検定
    /// </summary>
    public partial class SignRankTest : Form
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

        public SignRankTest(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "対応がある２群の差の検定";
            OwnerFormPutMessageBox("対応がある２群の差の検定\r\n");
        }
    }
}
