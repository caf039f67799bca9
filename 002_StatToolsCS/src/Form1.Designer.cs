using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace StatToolsCS
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip  menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MVAToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem statToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeanTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeanTesting1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeanTesting2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeanTesting4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntervalEstimationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntvEst1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntvEst2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntvEst3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntvEst4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MeanTesting3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VarianceTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FisherTestToolStripMenuItem;
        private System.Windows.Forms.Panel    panelGraph;
        private System.Windows.Forms.ToolStripMenuItem ANOVAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ANOVA1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ANOVA2RepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ANOVA2NoRepToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExittoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BartlettTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VerifyNormaltoolStripMenuItem;
        private System.Windows.Forms.TextBox MessageLogBox;
        private System.Windows.Forms.ToolStripMenuItem regreAnalProcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem princComAnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factorAnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem environmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProvCalcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalcBiNomialDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalcPoissonDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcNormalDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcTDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcChiSquareDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcFDistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Quant1AnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canonCorrel2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcParentRatioEstimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calcSampleSizeEstimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Quant4AnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discProcToolStripMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem discAnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RCDROCCurveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regreAnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logiRegAnalLSMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quant2AnalToolStripMenuItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quant3AnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cannonDiscAnalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canonDiscQuant2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntroductionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClarificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ManlDataInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TheoMeanVarianceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TheoCoVarMatrixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logiRegAnalMLMToolStripMenuItem;
        private ToolStripMenuItem CalcCondotionToolStripMenuItem;
        private ToolStripMenuItem ETCToolStripMenuItem;
        private ToolStripMenuItem GoodnessOfFitTestToolStripMenuItem;
        private ToolStripMenuItem IndependencyTestToolStripMenuItem;
        private ToolStripMenuItem WilcoxonRankSumTestToolStripMenuItem;
        private ToolStripMenuItem SignRankTestToolStripMenuItem;
        private ToolStripMenuItem nonparametricTestToolStripMenuItem;
        private ToolStripMenuItem correlToolStripMenuItem;
        private ToolStripMenuItem correlCoefToolStripMenuItem;
        private ToolStripMenuItem correlMatrixToolStripMenuItem;
        private ToolStripMenuItem TheoFreedomToolStripMenuItem;
        private ToolStripMenuItem TheoEffectSizeToolStripMenuItem;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing
              && (components != null)
               ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntroductionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClarificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManlDataInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcCondotionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheoMeanVarianceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheoCoVarMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheoFreedomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProvCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcBiNomialDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcPoissonDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcNormalDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcTDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcChiSquareDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcFDistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcParentRatioEstimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcSampleSizeEstimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VerifyNormaltoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntervalEstimationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntvEst1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntvEst2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntvEst3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntvEst4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeanTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeanTesting1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeanTesting2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeanTesting3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MeanTesting4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VarianceTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FisherTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BartlettTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ANOVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ANOVA1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ANOVA2NoRepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ANOVA2RepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ETCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoodnessOfFitTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IndependencyTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlCoefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.correlMatrixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nonparametricTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SignRankTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WilcoxonRankSumTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regreAnalProcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regreAnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logiRegAnalLSMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logiRegAnalMLMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.princComAnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factorAnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discProcToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RCDROCCurveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discAnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cannonDiscAnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canonCorrel2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Quant1AnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quant2AnalToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canonDiscQuant2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quant3AnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Quant4AnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.MessageLogBox = new System.Windows.Forms.TextBox();
            this.TheoEffectSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panelGraph.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.statToolStripMenuItem,
            this.MVAToolStripMenuItem,
            this.environmentToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(400, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IntroductionToolStripMenuItem,
            this.ClarificationToolStripMenuItem,
            this.ExittoolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // IntroductionToolStripMenuItem
            // 
            this.IntroductionToolStripMenuItem.Name = "IntroductionToolStripMenuItem";
            this.IntroductionToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.IntroductionToolStripMenuItem.Text = "はじめに";
            this.IntroductionToolStripMenuItem.Click += new System.EventHandler(this.IntroductionToolStripMenuItem_Click);
            // 
            // ClarificationToolStripMenuItem
            // 
            this.ClarificationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ManlDataInputToolStripMenuItem,
            this.CalcCondotionToolStripMenuItem,
            this.TheoMeanVarianceToolStripMenuItem,
            this.TheoCoVarMatrixToolStripMenuItem,
            this.TheoFreedomToolStripMenuItem,
            this.TheoEffectSizeToolStripMenuItem});
            this.ClarificationToolStripMenuItem.Name = "ClarificationToolStripMenuItem";
            this.ClarificationToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ClarificationToolStripMenuItem.Text = "種々の説明";
            // 
            // ManlDataInputToolStripMenuItem
            // 
            this.ManlDataInputToolStripMenuItem.Name = "ManlDataInputToolStripMenuItem";
            this.ManlDataInputToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.ManlDataInputToolStripMenuItem.Text = "データ入力について";
            this.ManlDataInputToolStripMenuItem.Click += new System.EventHandler(this.ManlDataInputToolStripMenuItem_Click);
            // 
            // CalcCondotionToolStripMenuItem
            // 
            this.CalcCondotionToolStripMenuItem.Name = "CalcCondotionToolStripMenuItem";
            this.CalcCondotionToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.CalcCondotionToolStripMenuItem.Text = "計算条件";
            this.CalcCondotionToolStripMenuItem.Click += new System.EventHandler(this.CalcCondotionToolStripMenuItem_Click);
            // 
            // TheoMeanVarianceToolStripMenuItem
            // 
            this.TheoMeanVarianceToolStripMenuItem.Name = "TheoMeanVarianceToolStripMenuItem";
            this.TheoMeanVarianceToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.TheoMeanVarianceToolStripMenuItem.Text = "平均・分散について";
            this.TheoMeanVarianceToolStripMenuItem.Click += new System.EventHandler(this.TheoMeanVarianceToolStripMenuItem_Click);
            // 
            // TheoCoVarMatrixToolStripMenuItem
            // 
            this.TheoCoVarMatrixToolStripMenuItem.Name = "TheoCoVarMatrixToolStripMenuItem";
            this.TheoCoVarMatrixToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.TheoCoVarMatrixToolStripMenuItem.Text = "分散共分散行列の階数について";
            this.TheoCoVarMatrixToolStripMenuItem.Click += new System.EventHandler(this.TheoCoVarMatrixToolStripMenuItem_Click);
            // 
            // TheoFreedomToolStripMenuItem
            // 
            this.TheoFreedomToolStripMenuItem.Name = "TheoFreedomToolStripMenuItem";
            this.TheoFreedomToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.TheoFreedomToolStripMenuItem.Text = "平方和の自由度について";
            this.TheoFreedomToolStripMenuItem.Click += new System.EventHandler(this.TheoFreedomToolStripMenuItem_Click);
            // 
            // ExittoolStripMenuItem
            // 
            this.ExittoolStripMenuItem.Name = "ExittoolStripMenuItem";
            this.ExittoolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ExittoolStripMenuItem.Text = "Exit";
            this.ExittoolStripMenuItem.Click += new System.EventHandler(this.ExittoolStripMenuItem_Click);
            // 
            // statToolStripMenuItem
            // 
            this.statToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProvCalcToolStripMenuItem,
            this.VerifyNormaltoolStripMenuItem,
            this.IntervalEstimationToolStripMenuItem,
            this.MeanTestToolStripMenuItem,
            this.VarianceTestToolStripMenuItem,
            this.ANOVAToolStripMenuItem,
            this.ETCToolStripMenuItem,
            this.correlToolStripMenuItem,
            this.nonparametricTestToolStripMenuItem});
            this.statToolStripMenuItem.Name = "statToolStripMenuItem";
            this.statToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.statToolStripMenuItem.Text = "統計解析";
            // 
            // ProvCalcToolStripMenuItem
            // 
            this.ProvCalcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CalcBiNomialDistToolStripMenuItem,
            this.CalcPoissonDistToolStripMenuItem,
            this.calcNormalDistToolStripMenuItem,
            this.calcTDistToolStripMenuItem,
            this.calcChiSquareDistToolStripMenuItem,
            this.calcFDistToolStripMenuItem,
            this.calcParentRatioEstimToolStripMenuItem,
            this.calcSampleSizeEstimToolStripMenuItem});
            this.ProvCalcToolStripMenuItem.Name = "ProvCalcToolStripMenuItem";
            this.ProvCalcToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ProvCalcToolStripMenuItem.Text = "簡易確率計算";
            // 
            // CalcBiNomialDistToolStripMenuItem
            // 
            this.CalcBiNomialDistToolStripMenuItem.Name = "CalcBiNomialDistToolStripMenuItem";
            this.CalcBiNomialDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.CalcBiNomialDistToolStripMenuItem.Text = "2項分布の確率計算";
            this.CalcBiNomialDistToolStripMenuItem.Click += new System.EventHandler(this.CalcBiNomialDistToolStripMenuItem_Click);
            // 
            // CalcPoissonDistToolStripMenuItem
            // 
            this.CalcPoissonDistToolStripMenuItem.Name = "CalcPoissonDistToolStripMenuItem";
            this.CalcPoissonDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.CalcPoissonDistToolStripMenuItem.Text = "ポアソン分布の確率計算";
            this.CalcPoissonDistToolStripMenuItem.Click += new System.EventHandler(this.CalcPoissonDistToolStripMenuItem_Click);
            // 
            // calcNormalDistToolStripMenuItem
            // 
            this.calcNormalDistToolStripMenuItem.Name = "calcNormalDistToolStripMenuItem";
            this.calcNormalDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcNormalDistToolStripMenuItem.Text = "正規分布の確率計算";
            this.calcNormalDistToolStripMenuItem.Click += new System.EventHandler(this.CalcNormalDistToolStripMenuItem_Click);
            // 
            // calcTDistToolStripMenuItem
            // 
            this.calcTDistToolStripMenuItem.Name = "calcTDistToolStripMenuItem";
            this.calcTDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcTDistToolStripMenuItem.Text = "Ｔ分布の確率計算";
            this.calcTDistToolStripMenuItem.Click += new System.EventHandler(this.CalcTDistToolStripMenuItem_Click);
            // 
            // calcChiSquareDistToolStripMenuItem
            // 
            this.calcChiSquareDistToolStripMenuItem.Name = "calcChiSquareDistToolStripMenuItem";
            this.calcChiSquareDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcChiSquareDistToolStripMenuItem.Text = "χ2乗分布の確率計算";
            this.calcChiSquareDistToolStripMenuItem.Click += new System.EventHandler(this.CalcChiSquareDistToolStripMenuItem_Click);
            // 
            // calcFDistToolStripMenuItem
            // 
            this.calcFDistToolStripMenuItem.Name = "calcFDistToolStripMenuItem";
            this.calcFDistToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcFDistToolStripMenuItem.Text = "Ｆ分布の確率計算";
            this.calcFDistToolStripMenuItem.Click += new System.EventHandler(this.CalcFDistToolStripMenuItem_Click);
            // 
            // calcParentRatioEstimToolStripMenuItem
            // 
            this.calcParentRatioEstimToolStripMenuItem.Name = "calcParentRatioEstimToolStripMenuItem";
            this.calcParentRatioEstimToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcParentRatioEstimToolStripMenuItem.Text = "母比率の推定";
            this.calcParentRatioEstimToolStripMenuItem.Click += new System.EventHandler(this.CalcParentRatioEstimToolStripMenuItem_Click);
            // 
            // calcSampleSizeEstimToolStripMenuItem
            // 
            this.calcSampleSizeEstimToolStripMenuItem.Name = "calcSampleSizeEstimToolStripMenuItem";
            this.calcSampleSizeEstimToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.calcSampleSizeEstimToolStripMenuItem.Text = "標本サイズの計算";
            this.calcSampleSizeEstimToolStripMenuItem.Click += new System.EventHandler(this.CalcSampleSizeEstimToolStripMenuItem_Click);
            // 
            // VerifyNormaltoolStripMenuItem
            // 
            this.VerifyNormaltoolStripMenuItem.Name = "VerifyNormaltoolStripMenuItem";
            this.VerifyNormaltoolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.VerifyNormaltoolStripMenuItem.Text = "正規性の評価";
            this.VerifyNormaltoolStripMenuItem.Click += new System.EventHandler(this.VerifyNormaltoolStripMenuItem_Click);
            // 
            // IntervalEstimationToolStripMenuItem
            // 
            this.IntervalEstimationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IntvEst1ToolStripMenuItem,
            this.IntvEst2ToolStripMenuItem,
            this.IntvEst3ToolStripMenuItem,
            this.IntvEst4ToolStripMenuItem});
            this.IntervalEstimationToolStripMenuItem.Name = "IntervalEstimationToolStripMenuItem";
            this.IntervalEstimationToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.IntervalEstimationToolStripMenuItem.Text = "区間推定";
            // 
            // IntvEst1ToolStripMenuItem
            // 
            this.IntvEst1ToolStripMenuItem.Name = "IntvEst1ToolStripMenuItem";
            this.IntvEst1ToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.IntvEst1ToolStripMenuItem.Text = "平均値の区間推定(母分散値　既知)";
            this.IntvEst1ToolStripMenuItem.Click += new System.EventHandler(this.IntvEst1ToolStripMenuItem_Click);
            // 
            // IntvEst2ToolStripMenuItem
            // 
            this.IntvEst2ToolStripMenuItem.Name = "IntvEst2ToolStripMenuItem";
            this.IntvEst2ToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.IntvEst2ToolStripMenuItem.Text = "平均値の区間推定(母分散値　未知)";
            this.IntvEst2ToolStripMenuItem.Click += new System.EventHandler(this.IntvEst2ToolStripMenuItem_Click);
            // 
            // IntvEst3ToolStripMenuItem
            // 
            this.IntvEst3ToolStripMenuItem.Name = "IntvEst3ToolStripMenuItem";
            this.IntvEst3ToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.IntvEst3ToolStripMenuItem.Text = "分散値の区間推定(母平均値　既知)";
            this.IntvEst3ToolStripMenuItem.Click += new System.EventHandler(this.IntvEst3ToolStripMenuItem_Click);
            // 
            // IntvEst4ToolStripMenuItem
            // 
            this.IntvEst4ToolStripMenuItem.Name = "IntvEst4ToolStripMenuItem";
            this.IntvEst4ToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.IntvEst4ToolStripMenuItem.Text = "分散値の区間推定(母平均値　未知)";
            this.IntvEst4ToolStripMenuItem.Click += new System.EventHandler(this.IntvEst4ToolStripMenuItem_Click);
            // 
            // MeanTestToolStripMenuItem
            // 
            this.MeanTestToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MeanTesting1ToolStripMenuItem,
            this.MeanTesting2ToolStripMenuItem,
            this.MeanTesting3ToolStripMenuItem,
            this.MeanTesting4ToolStripMenuItem});
            this.MeanTestToolStripMenuItem.Name = "MeanTestToolStripMenuItem";
            this.MeanTestToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.MeanTestToolStripMenuItem.Text = "平均値の検定";
            // 
            // MeanTesting1ToolStripMenuItem
            // 
            this.MeanTesting1ToolStripMenuItem.Name = "MeanTesting1ToolStripMenuItem";
            this.MeanTesting1ToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.MeanTesting1ToolStripMenuItem.Text = "１群のデータの平均値の検定(標本値と指定値との比較)";
            this.MeanTesting1ToolStripMenuItem.Click += new System.EventHandler(this.MeanTesting1ToolStripMenuItem_Click);
            // 
            // MeanTesting2ToolStripMenuItem
            // 
            this.MeanTesting2ToolStripMenuItem.Name = "MeanTesting2ToolStripMenuItem";
            this.MeanTesting2ToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.MeanTesting2ToolStripMenuItem.Text = "２群のデータの平均値の検定(等分散を仮定)";
            this.MeanTesting2ToolStripMenuItem.Click += new System.EventHandler(this.MeanTesting2ToolStripMenuItem_Click);
            // 
            // MeanTesting3ToolStripMenuItem
            // 
            this.MeanTesting3ToolStripMenuItem.Name = "MeanTesting3ToolStripMenuItem";
            this.MeanTesting3ToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.MeanTesting3ToolStripMenuItem.Text = "２群のデータの平均値の検定(等分散を仮定しない)";
            this.MeanTesting3ToolStripMenuItem.Click += new System.EventHandler(this.MeanTesting3ToolStripMenuItem_Click);
            // 
            // MeanTesting4ToolStripMenuItem
            // 
            this.MeanTesting4ToolStripMenuItem.Name = "MeanTesting4ToolStripMenuItem";
            this.MeanTesting4ToolStripMenuItem.Size = new System.Drawing.Size(346, 22);
            this.MeanTesting4ToolStripMenuItem.Text = "対応を持つデータの平均値の検定";
            this.MeanTesting4ToolStripMenuItem.Click += new System.EventHandler(this.MeanTesting4ToolStripMenuItem_Click);
            // 
            // VarianceTestToolStripMenuItem
            // 
            this.VarianceTestToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FisherTestToolStripMenuItem,
            this.BartlettTestToolStripMenuItem});
            this.VarianceTestToolStripMenuItem.Name = "VarianceTestToolStripMenuItem";
            this.VarianceTestToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.VarianceTestToolStripMenuItem.Text = "分散値の検定";
            // 
            // FisherTestToolStripMenuItem
            // 
            this.FisherTestToolStripMenuItem.Name = "FisherTestToolStripMenuItem";
            this.FisherTestToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.FisherTestToolStripMenuItem.Text = "2群のデータの等分散の検定";
            this.FisherTestToolStripMenuItem.Click += new System.EventHandler(this.FisherTestToolStripMenuItem_Click);
            // 
            // BartlettTestToolStripMenuItem
            // 
            this.BartlettTestToolStripMenuItem.Name = "BartlettTestToolStripMenuItem";
            this.BartlettTestToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.BartlettTestToolStripMenuItem.Text = "3群以上のデータの等分散の検定";
            this.BartlettTestToolStripMenuItem.Click += new System.EventHandler(this.BartlettTestToolStripMenuItem_Click);
            // 
            // ANOVAToolStripMenuItem
            // 
            this.ANOVAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ANOVA1ToolStripMenuItem,
            this.ANOVA2NoRepToolStripMenuItem,
            this.ANOVA2RepToolStripMenuItem});
            this.ANOVAToolStripMenuItem.Name = "ANOVAToolStripMenuItem";
            this.ANOVAToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ANOVAToolStripMenuItem.Text = "分散分析";
            // 
            // ANOVA1ToolStripMenuItem
            // 
            this.ANOVA1ToolStripMenuItem.Name = "ANOVA1ToolStripMenuItem";
            this.ANOVA1ToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.ANOVA1ToolStripMenuItem.Text = "一元配置分散分析(３群以上のデータの平均値の検定)";
            this.ANOVA1ToolStripMenuItem.Click += new System.EventHandler(this.ANOVA1ToolStripMenuItem_Click);
            // 
            // ANOVA2NoRepToolStripMenuItem
            // 
            this.ANOVA2NoRepToolStripMenuItem.Name = "ANOVA2NoRepToolStripMenuItem";
            this.ANOVA2NoRepToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.ANOVA2NoRepToolStripMenuItem.Text = "二元配置分散分析(繰り返しのないデータ)";
            this.ANOVA2NoRepToolStripMenuItem.Click += new System.EventHandler(this.ANOVA2NoRepToolStripMenuItem_Click);
            // 
            // ANOVA2RepToolStripMenuItem
            // 
            this.ANOVA2RepToolStripMenuItem.Name = "ANOVA2RepToolStripMenuItem";
            this.ANOVA2RepToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.ANOVA2RepToolStripMenuItem.Text = "二元配置分散分析(繰り返しのあるデータ)";
            this.ANOVA2RepToolStripMenuItem.Click += new System.EventHandler(this.ANOVA2RepToolStripMenuItem_Click);
            // 
            // ETCToolStripMenuItem
            // 
            this.ETCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GoodnessOfFitTestToolStripMenuItem,
            this.IndependencyTestToolStripMenuItem});
            this.ETCToolStripMenuItem.Name = "ETCToolStripMenuItem";
            this.ETCToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ETCToolStripMenuItem.Text = "その他検定";
            // 
            // GoodnessOfFitTestToolStripMenuItem
            // 
            this.GoodnessOfFitTestToolStripMenuItem.Name = "GoodnessOfFitTestToolStripMenuItem";
            this.GoodnessOfFitTestToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.GoodnessOfFitTestToolStripMenuItem.Text = "適合性の検定";
            this.GoodnessOfFitTestToolStripMenuItem.Click += new System.EventHandler(this.GoodnessOfFitTestToolStripMenuItem_Click);
            // 
            // IndependencyTestToolStripMenuItem
            // 
            this.IndependencyTestToolStripMenuItem.Name = "IndependencyTestToolStripMenuItem";
            this.IndependencyTestToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.IndependencyTestToolStripMenuItem.Text = "独立性の検定";
            this.IndependencyTestToolStripMenuItem.Click += new System.EventHandler(this.IndependencyTestToolStripMenuItem_Click);
            // 
            // correlToolStripMenuItem
            // 
            this.correlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.correlCoefToolStripMenuItem,
            this.correlMatrixToolStripMenuItem});
            this.correlToolStripMenuItem.Name = "correlToolStripMenuItem";
            this.correlToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.correlToolStripMenuItem.Text = "相関係数、相関行列";
            // 
            // correlCoefToolStripMenuItem
            // 
            this.correlCoefToolStripMenuItem.Name = "correlCoefToolStripMenuItem";
            this.correlCoefToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.correlCoefToolStripMenuItem.Text = "相関係数";
            this.correlCoefToolStripMenuItem.Click += new System.EventHandler(this.CorrefCoefToolStripMenuItem_Click);
            // 
            // correlMatrixToolStripMenuItem
            // 
            this.correlMatrixToolStripMenuItem.Name = "correlMatrixToolStripMenuItem";
            this.correlMatrixToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.correlMatrixToolStripMenuItem.Text = "相関行列";
            this.correlMatrixToolStripMenuItem.Click += new System.EventHandler(this.CorrelMatrixToolStripMenuItem_Click);
            // 
            // nonparametricTestToolStripMenuItem
            // 
            this.nonparametricTestToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SignRankTestToolStripMenuItem,
            this.WilcoxonRankSumTestToolStripMenuItem});
            this.nonparametricTestToolStripMenuItem.Name = "nonparametricTestToolStripMenuItem";
            this.nonparametricTestToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.nonparametricTestToolStripMenuItem.Text = "ノンパラメトリック検定";
            // 
            // SignRankTestToolStripMenuItem
            // 
            this.SignRankTestToolStripMenuItem.Name = "SignRankTestToolStripMenuItem";
            this.SignRankTestToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.SignRankTestToolStripMenuItem.Text = "対応がある２群の差の検定";
            this.SignRankTestToolStripMenuItem.Click += new System.EventHandler(this.SignRankTestToolStripMenuItem_Click);
            // 
            // WilcoxonRankSumTestToolStripMenuItem
            // 
            this.WilcoxonRankSumTestToolStripMenuItem.Name = "WilcoxonRankSumTestToolStripMenuItem";
            this.WilcoxonRankSumTestToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.WilcoxonRankSumTestToolStripMenuItem.Text = "対応がない２群の差の検定";
            this.WilcoxonRankSumTestToolStripMenuItem.Click += new System.EventHandler(this.WilcoxonRankSumTestToolStripMenuItem_Click);
            // 
            // MVAToolStripMenuItem
            // 
            this.MVAToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regreAnalProcToolStripMenuItem,
            this.princComAnalToolStripMenuItem,
            this.factorAnalToolStripMenuItem,
            this.discProcToolStripMenuItemToolStripMenuItem,
            this.canonCorrel2ToolStripMenuItem,
            this.Quant1AnalToolStripMenuItem,
            this.quant2AnalToolStripMenuItemToolStripMenuItem,
            this.canonDiscQuant2ToolStripMenuItem,
            this.quant3AnalToolStripMenuItem,
            this.Quant4AnalToolStripMenuItem});
            this.MVAToolStripMenuItem.Name = "MVAToolStripMenuItem";
            this.MVAToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.MVAToolStripMenuItem.Text = "多変量解析";
            // 
            // regreAnalProcToolStripMenuItem
            // 
            this.regreAnalProcToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regreAnalToolStripMenuItem,
            this.logiRegAnalLSMToolStripMenuItem,
            this.logiRegAnalMLMToolStripMenuItem});
            this.regreAnalProcToolStripMenuItem.Name = "regreAnalProcToolStripMenuItem";
            this.regreAnalProcToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.regreAnalProcToolStripMenuItem.Text = "回帰分析";
            // 
            // regreAnalToolStripMenuItem
            // 
            this.regreAnalToolStripMenuItem.Name = "regreAnalToolStripMenuItem";
            this.regreAnalToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.regreAnalToolStripMenuItem.Text = "回帰分析";
            this.regreAnalToolStripMenuItem.Click += new System.EventHandler(this.RegreAnalToolStripMenuItem_Click);
            // 
            // logiRegAnalLSMToolStripMenuItem
            // 
            this.logiRegAnalLSMToolStripMenuItem.Name = "logiRegAnalLSMToolStripMenuItem";
            this.logiRegAnalLSMToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.logiRegAnalLSMToolStripMenuItem.Text = "ロジスティック回帰分析(目的変数の確率値は任意)";
            this.logiRegAnalLSMToolStripMenuItem.Click += new System.EventHandler(this.LogiRegAnalLSMToolStripMenuItem_Click);
            // 
            // logiRegAnalMLMToolStripMenuItem
            // 
            this.logiRegAnalMLMToolStripMenuItem.Name = "logiRegAnalMLMToolStripMenuItem";
            this.logiRegAnalMLMToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.logiRegAnalMLMToolStripMenuItem.Text = "ロジスティック回帰分析(目的変数の確率値は０か１に限定)";
            this.logiRegAnalMLMToolStripMenuItem.Click += new System.EventHandler(this.logiRegAnalMLMToolStripMenuItem_Click);
            // 
            // princComAnalToolStripMenuItem
            // 
            this.princComAnalToolStripMenuItem.Name = "princComAnalToolStripMenuItem";
            this.princComAnalToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.princComAnalToolStripMenuItem.Text = "主成分分析";
            this.princComAnalToolStripMenuItem.Click += new System.EventHandler(this.PrincComAnalToolStripMenuItem_Click);
            // 
            // factorAnalToolStripMenuItem
            // 
            this.factorAnalToolStripMenuItem.Name = "factorAnalToolStripMenuItem";
            this.factorAnalToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.factorAnalToolStripMenuItem.Text = "因子分析";
            this.factorAnalToolStripMenuItem.Click += new System.EventHandler(this.FactorAnalToolStripMenuItem_Click);
            // 
            // discProcToolStripMenuItemToolStripMenuItem
            // 
            this.discProcToolStripMenuItemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RCDROCCurveToolStripMenuItem,
            this.discAnalToolStripMenuItem,
            this.cannonDiscAnalToolStripMenuItem});
            this.discProcToolStripMenuItemToolStripMenuItem.Name = "discProcToolStripMenuItemToolStripMenuItem";
            this.discProcToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.discProcToolStripMenuItemToolStripMenuItem.Text = "判別処理";
            // 
            // RCDROCCurveToolStripMenuItem
            // 
            this.RCDROCCurveToolStripMenuItem.Name = "RCDROCCurveToolStripMenuItem";
            this.RCDROCCurveToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.RCDROCCurveToolStripMenuItem.Text = "RCD曲線、ROC曲線";
            this.RCDROCCurveToolStripMenuItem.Click += new System.EventHandler(this.RCDROCCurveToolStripMenuItem_Click);
            // 
            // discAnalToolStripMenuItem
            // 
            this.discAnalToolStripMenuItem.Name = "discAnalToolStripMenuItem";
            this.discAnalToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.discAnalToolStripMenuItem.Text = "判別分析";
            this.discAnalToolStripMenuItem.Click += new System.EventHandler(this.DiscAnalToolStripMenuItem_Click);
            // 
            // cannonDiscAnalToolStripMenuItem
            // 
            this.cannonDiscAnalToolStripMenuItem.Name = "cannonDiscAnalToolStripMenuItem";
            this.cannonDiscAnalToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.cannonDiscAnalToolStripMenuItem.Text = "正準判別分析(重判別分析)";
            this.cannonDiscAnalToolStripMenuItem.Click += new System.EventHandler(this.CannonDiscAnalToolStripMenuItem_Click);
            // 
            // canonCorrel2ToolStripMenuItem
            // 
            this.canonCorrel2ToolStripMenuItem.Name = "canonCorrel2ToolStripMenuItem";
            this.canonCorrel2ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.canonCorrel2ToolStripMenuItem.Text = "正準相関分析";
            this.canonCorrel2ToolStripMenuItem.Click += new System.EventHandler(this.CanonCorrel2ToolStripMenuItem_Click);
            // 
            // Quant1AnalToolStripMenuItem
            // 
            this.Quant1AnalToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.Quant1AnalToolStripMenuItem.Name = "Quant1AnalToolStripMenuItem";
            this.Quant1AnalToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.Quant1AnalToolStripMenuItem.Text = "数量化１類";
            this.Quant1AnalToolStripMenuItem.Click += new System.EventHandler(this.Quant1AnalToolStripMenuItem_Click);
            // 
            // quant2AnalToolStripMenuItemToolStripMenuItem
            // 
            this.quant2AnalToolStripMenuItemToolStripMenuItem.Name = "quant2AnalToolStripMenuItemToolStripMenuItem";
            this.quant2AnalToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.quant2AnalToolStripMenuItemToolStripMenuItem.Text = "数量化２類";
            this.quant2AnalToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.quant2AnalToolStripMenuItemToolStripMenuItem_Click);
            // 
            // canonDiscQuant2ToolStripMenuItem
            // 
            this.canonDiscQuant2ToolStripMenuItem.Name = "canonDiscQuant2ToolStripMenuItem";
            this.canonDiscQuant2ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.canonDiscQuant2ToolStripMenuItem.Text = "数量化２類ー＞正準判別分析";
            this.canonDiscQuant2ToolStripMenuItem.Click += new System.EventHandler(this.CanonDiscQuant2ToolStripMenuItem_Click);
            // 
            // quant3AnalToolStripMenuItem
            // 
            this.quant3AnalToolStripMenuItem.Name = "quant3AnalToolStripMenuItem";
            this.quant3AnalToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.quant3AnalToolStripMenuItem.Text = "数量化３類";
            this.quant3AnalToolStripMenuItem.Click += new System.EventHandler(this.quant3AnalToolStripMenuItem_Click);
            // 
            // Quant4AnalToolStripMenuItem
            // 
            this.Quant4AnalToolStripMenuItem.Name = "Quant4AnalToolStripMenuItem";
            this.Quant4AnalToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.Quant4AnalToolStripMenuItem.Text = "数量化４類";
            this.Quant4AnalToolStripMenuItem.Click += new System.EventHandler(this.Quant4AnalToolStripMenuItem_Click);
            // 
            // environmentToolStripMenuItem
            // 
            this.environmentToolStripMenuItem.Name = "environmentToolStripMenuItem";
            this.environmentToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.environmentToolStripMenuItem.Text = "設定";
            this.environmentToolStripMenuItem.Click += new System.EventHandler(this.EnvironmentToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionStringToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.helpToolStripMenuItem.Text = "ヘルプ";
            // 
            // VersionStringToolStripMenuItem
            // 
            this.VersionStringToolStripMenuItem.Name = "VersionStringToolStripMenuItem";
            this.VersionStringToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.VersionStringToolStripMenuItem.Text = "バージョン番号";
            this.VersionStringToolStripMenuItem.Click += new System.EventHandler(this.VersionStringToolStripMenuItem_Click);
            // 
            // panelGraph
            // 
            this.panelGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGraph.Controls.Add(this.MessageLogBox);
            this.panelGraph.Location = new System.Drawing.Point(0, 24);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(400, 400);
            this.panelGraph.TabIndex = 1;
            // 
            // MessageLogBox
            // 
            this.MessageLogBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageLogBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MessageLogBox.Location = new System.Drawing.Point(0, -3);
            this.MessageLogBox.Multiline = true;
            this.MessageLogBox.Name = "MessageLogBox";
            this.MessageLogBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MessageLogBox.Size = new System.Drawing.Size(400, 400);
            this.MessageLogBox.TabIndex = 0;
            // 
            // TheoEffectSizeToolStripMenuItem
            // 
            this.TheoEffectSizeToolStripMenuItem.Name = "TheoEffectSizeToolStripMenuItem";
            this.TheoEffectSizeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.TheoEffectSizeToolStripMenuItem.Text = "効果量について";
            this.TheoEffectSizeToolStripMenuItem.Click += new System.EventHandler(this.TheoEffectSizeToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 424);
            this.Controls.Add(this.panelGraph);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "データ分析ツール";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelGraph.ResumeLayout(false);
            this.panelGraph.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
