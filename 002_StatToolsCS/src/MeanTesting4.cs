/*
 * Runs a paired-sample mean test. The two value columns of one grid become per-row differences,
 * their summary is shown, and the shared MeanTesting1 helpers read the pairs, run the t test
 * against a mean of 0 and do the drawing. showMeans is the common step for both the paste and the
 * calculate buttons, so the means on screen come from the grid's current rows. The distribution
 * button is enabled only after a t test succeeds, and it is disabled again when the side radio
 * buttons change.
 */
using System;
using System.Windows.Forms;

namespace StatToolsCS
{
    /// <summary>
    /// 対応を持つデータの平均値の検定: the one-sample t test of MeanTesting1 on the differences
    /// Value1 − Value2 of the pairs in one grid, against 0.
    /// </summary>
    public partial class MeanTesting4 : Form
    {
        Form1 myOwnerForm;

        /// <summary>
        /// Forwards a line to the owner form's message area; with no owner the message is dropped.
        /// </summary>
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
            InitializeComponent();
            // Three columns: an ID and the two paired values that ReadPairs reads back.
            MeanTesting1.SetUpGrid(this, dataGridView1, "ID", "Value1", "Value2");
            this.textBoxSigLevel.Text = "5";
            this.Text = "対応を持つデータの平均値の検定";
            OwnerFormPutMessageBox("対応を持つデータの平均値の検定\r\n");
        }

        /// <summary>
        /// The result boxes in one fixed order, which ClearTTest, ShowTTest and DrawTDist all
        /// receive, so the order must match in every call.
        /// </summary>
        private TextBox[] ResultBoxes()
        {
            return new TextBox[] { textBoxFreedom, textBoxTValue, textBoxPValue, textBoxAcceptance1,
                                   textBoxAcceptance2, textBoxEffectSize, textBoxResult };
        }

        private void ClearResultBox()
        {
            MeanTesting1.ClearTTest(ResultBoxes(), radioButtonBothSide, buttonDrawDistribution);
        }

        /// <summary>
        /// Reads the pairs, shows the two means and the mean and unbiased variance of the
        /// differences, and returns the differences. -1 after a message.
        /// </summary>
        private int showMeans(ref int numData, ref double[] diff)
        {
            double[] obsVal1 = null, obsVal2 = null;
            // ReadPairs has already posted its message on failure, so -1 only stops the caller.
            if (MeanTesting1.ReadPairs(dataGridView1, OwnerFormPutMessageBox, ref numData, ref obsVal1, ref obsVal2) != 0) { return -1; }
            diff = new double[numData];
            // One difference per pair, first minus second; e.g. 5.2 and 4.8 give 0.4.
            for (int i = 0; i < numData; i++) diff[i] = obsVal1[i] - obsVal2[i];
            ixneTec.MathStatistics mathStat = new ixneTec.MathStatistics();
            double mean1 = 0, mean2 = 0, meanD = 0, variance = 0, unbiasedVariance = 0;
            // variance and unbiasedVariance are overwritten by each call, so only after the third
            // call, on diff, do they hold the differences' values shown below.
            mathStat.calcSampleMeanVariance(numData, obsVal1, ref mean1, ref variance, ref unbiasedVariance);
            mathStat.calcSampleMeanVariance(numData, obsVal2, ref mean2, ref variance, ref unbiasedVariance);
            mathStat.calcSampleMeanVariance(numData, diff, ref meanD, ref variance, ref unbiasedVariance);
            // Cast to float before ToString, which prints fewer digits than a double would.
            this.textBoxSampleMean1.Text = ((float)mean1).ToString();
            this.textBoxSampleMean2.Text = ((float)mean2).ToString();
            this.textBoxMeanDiff.Text = ((float)meanD).ToString();
            this.textBoxVarianceDiff.Text = ((float)unbiasedVariance).ToString();
            return 0;
        }

        private void button_ExcelData1Paste_Click(object sender, EventArgs e)
        {
            if (MeanTesting1.PasteToGrid(dataGridView1, checkBoxUseLabel.Checked, OwnerFormPutMessageBox) == false) { return; }
            ClearResultBox();
            int numData = 0;
            double[] diff = null;
            // The return is ignored: on failure the message is already out and the result boxes
            // stay cleared.
            showMeans(ref numData, ref diff);
        }

        private void button_Clear1_Click(object sender, EventArgs e)
        {
            this.textBoxSigLevel.Text = "5";
            ClearResultBox();
            foreach (TextBox box in new TextBox[] { textBoxSampleMean1, textBoxSampleMean2, textBoxMeanDiff, textBoxVarianceDiff })
                box.Text = "";
            MeanTesting1.ClearGrid(dataGridView1);
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            int numData = 0;
            double[] diff = null;
            if (showMeans(ref numData, ref diff) != 0) { return; }
            double significanceLevel = 0;
            if (MeanTesting1.ReadSigLevel(this.textBoxSigLevel.Text, OwnerFormPutMessageBox, ref significanceLevel) != 0) { return; }
            // Left-sided gives -1, right-sided gives 1, and anything else gives 2 for both sides;
            // the three hypothesis texts are passed along with it.
            int sideMethod = this.radioButtonLeftSide.Checked ? -1 : this.radioButtonRightSide.Checked ? 1 : 2;
            string[] hypotheses = { "対応する２群の平均値は等しい", "第１群の平均値は第２群より小さい", "第１群の平均値は第２群より大きい" };
            // The test mean is 0.0 because the null hypothesis is that the differences average
            // zero.
            if (MeanTesting1.ShowTTest(numData, diff, 0.0, significanceLevel, sideMethod, hypotheses, ResultBoxes(), OwnerFormPutMessageBox) == 0)
            {
                this.buttonDrawDistribution.Enabled = true;
            }
        }

        private void buttonDrawGraph1_Click(object sender, EventArgs e)
        {
            MeanTesting1.DrawPairs(this.Text, dataGridView1, OwnerFormPutMessageBox);
        }

        private void buttonDrawDistribution_Click(object sender, EventArgs e)
        {
            MeanTesting1.DrawTDist(ResultBoxes(), this.textBoxSigLevel.Text);
        }

        /// <summary>
        /// A changed side makes the last computed t result stale for drawing, so drawing waits for
        /// the next calculation.
        /// </summary>
        private void radioButtonSide_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonDrawDistribution.Enabled = false;
        }
    }
}
