using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 一元配置分散分析(３群以上のデータの平均値の検定)
    /// </summary>
    public partial class ANOVA1 : Form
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

        public ANOVA1(Form1 pForm)
        {
            myOwnerForm = pForm;
            this.Text = "一元配置分散分析(３群以上のデータの平均値の検定)";
            OwnerFormPutMessageBox("一元配置分散分析(３群以上のデータの平均値の検定)\r\n");
        }
    }
}
