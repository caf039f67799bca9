using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 二元配置分散分析(繰り返しのあるデータ)
    /// </summary>
    public partial class ANOVA2Rep : Form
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

        public ANOVA2Rep(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "二元配置分散分析(繰り返しのあるデータ)";
            OwnerFormPutMessageBox("二元配置分散分析(繰り返しのあるデータ)\r\n");
        }
    }
}
