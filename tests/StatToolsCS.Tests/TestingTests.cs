using System;
using System.Windows.Forms;
using Xunit;

namespace StatToolsCS.Tests
{
    public class TestingTests
    {
        [Fact]
        public void MeanTesting2PastesBothGroupsAndTestsThem()
        {
            var main = new Form1();
            var form = new MeanTesting2(main);
            UI.Get<CheckBox>(form, "checkBoxUseLabel").Checked = true;
            UI.Paste(form, "button_ExcelData1Paste", "ID\tValue\r\na\t5.1\r\nb\t4.9\r\nc\t6.2\r\nd\t5.8\r\ne\t6.0\r\nf\t5.5\r\n");
            UI.Paste(form, "button_ExcelData2Paste", "ID\tValue\r\ng\t4.1\r\nh\t4.5\r\ni\t5.0\r\nj\t4.8\r\nk\t4.2\r\n");
            UI.Click(form, "button_ExecCalc");
            Assert.Equal("9", UI.Text(form, "textBoxFreedom"));
            Assert.Equal("3.825583", UI.Text(form, "textBoxTValue"));
        }
    }
}
