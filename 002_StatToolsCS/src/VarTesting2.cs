using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 3群以上のデータの等分散の検定
    /// </summary>
    public partial class VarTesting2 : Form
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

        public VarTesting2(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "3群以上のデータの等分散の検定";
            OwnerFormPutMessageBox("3群以上のデータの等分散の検定\r\n");
        }
    }
}
