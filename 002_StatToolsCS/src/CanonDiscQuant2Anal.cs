using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 数量化２類ー＞正準判別分析
    /// </summary>
    public partial class CanonDiscQuant2Anal : Form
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

        public CanonDiscQuant2Anal(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "数量化２類ー＞正準判別分析";
            OwnerFormPutMessageBox("数量化２類ー＞正準判別分析\r\n");
        }
    }
}
