/*
 * Main window of the statistics tool. At construction it reads ./profile.xml into m_profile, turns
 * its log-level string into a LogKind value, and stores the convergence epsilon and iteration
 * limit in attrbDef, using defaults for anything missing or invalid. Each analysis menu handler
 * creates one dialog, passes it this form, shows it modally and disposes it once it closes.
 * putMessageBox appends text to the shared log box and trims old text so the box stays under a
 * size cap. The settings handler writes edited values back into attrbDef and m_profile and saves
 * the profile to the same path. The documentation items open PDFs from a Documents folder under
 * the current directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace StatToolsCS
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Iteration settings that the constructor and the settings dialog write. It is public, so
    /// dialogs given this form as their constructor argument can reach it.
    /// </summary>
    public AttributeDefinition attrbDef = new AttributeDefinition();
    /// <summary>
    /// In-memory copy of the profile. getProfileData may replace it at startup; the settings
    /// handler changes its fields and saves it back to ./profile.xml.
    /// </summary>
    private Profile m_profile   = new Profile();

    /// <summary>
    /// Fills the three ref outputs from the XML file at profilePath. profile is replaced only when
    /// the file exists and deserializes; otherwise the caller's instance, here a fresh Profile, is
    /// kept. Every null or invalid field is then set to a default in both the profile and the
    /// outputs, so callers always get a usable log level, epsilon and iteration limit.
    /// </summary>
    private void getProfileData(        string     profilePath 
                                   , ref Profile                  profile 
                                   , ref int                      logLevel
                                   , ref AttributeDefinition      attr
                               )
    {
      // A missing file is not reported. The default-filling steps below still run on the profile
      // passed in.
      if (System.IO.File.Exists(profilePath) )
      {
        try
        {
          System.Xml.Serialization.XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(Profile));
          System.IO.FileStream       fs = new System.IO.FileStream(profilePath, System.IO.FileMode.Open);
          // Deserialize builds a new Profile, and the ref parameter then points at it. If it
          // throws, profile keeps the instance that was passed in.
          profile = (Profile)s.Deserialize(fs);
          fs.Close();
        }
        catch(Exception ew)
        {
          // A read error is shown, but startup goes on with the defaults below instead of failing.
          MessageBox.Show( "Profile : "
                         + profilePath
                         + "\r\n読み込み エラー："
                         + ew.Message
                         );
        }
      }

      // The comparisons are exact and case-sensitive, so a value such as "error" falls to the
      // final else and becomes TRACE. A null value also becomes TRACE.
      if(profile.LogLevel == null)
      {
        profile.LogLevel = "TRACE";
        logLevel     = (int)ixneTec.LOG.LogKind.TRACE;
      }
      else if(profile.LogLevel == "ERROR")
      {
        logLevel     = (int)ixneTec.LOG.LogKind.ERROR_;
      }
      else if(profile.LogLevel == "WARNING")
      {
        logLevel     = (int)ixneTec.LOG.LogKind.WARNING;
      }
      else if(profile.LogLevel == "MESSAGE")
      {
        logLevel     = (int)ixneTec.LOG.LogKind.MESSAGE;
      }
      else if(profile.LogLevel == "TRACE")
      {
        logLevel     = (int)ixneTec.LOG.LogKind.TRACE;
      }
      else if(profile.LogLevel == "DEBUG")
      {
        logLevel     = (int)ixneTec.LOG.LogKind.DEBUG;
      }
      else
      {
        profile.LogLevel = "TRACE";
        logLevel     = (int)ixneTec.LOG.LogKind.TRACE;
      }

      // 収束判定の誤差εの設定
      if(profile.IterEps == null)
      {
        // The null case stores the default string so the parse just below succeeds. The profile
        // then holds a real value the next time it is saved.
        profile.IterEps = "1.0e-10";
        attr.setMVAAnalCnvEpsiron(1.0e-10);
      }

      // For example, "1.0e-10" parses to 1e-10. A malformed value such as "abc" throws
      // FormatException, which shows the message and resets both the profile string and attr to
      // 1.0e-10.
      try
      {
        double val = double.Parse(profile.IterEps);
        attr.setMVAAnalCnvEpsiron(val);
      }
      catch(Exception e)
      {
        MessageBox.Show(e.Message + " 収束判定のεの定義が不正");
        profile.IterEps = "1.0e-10";
        attr.setMVAAnalCnvEpsiron(1.0e-10);
      }
      
      // 収束判定時の最大繰り返し回数の設定

      if(profile.IterMax == null)
      {
        // Same pattern as the epsilon setting: a null value is filled in before the parse so the
        // parse below cannot fail on it.
        profile.IterMax = "10000";
        attr.setMVAIterationMax(10000);
      }

      try
      {
        // int.Parse accepts only integer text, so "10000" works but "1e4" or "100.0" throws.
        // Either of those falls back to 10000.
        int val = int.Parse(profile.IterMax);
        attr.setMVAIterationMax(val);
      }
      catch(Exception e)
      {
        MessageBox.Show(e.Message + " 収束計算時の最大繰り返し回数の定義が不正");
        profile.IterMax = "10000";
        attr.setMVAIterationMax(10000);
      }
      return;
    }


    /// <summary>
    /// InitializeComponent must run first, because putMessageBox and the dialogs rely on
    /// MessageLogBox and the menu items created there.
    /// </summary>
    public Form1()
    {
      InitializeComponent();

      // This relative path resolves against the process's current working directory, not the
      // executable's folder. The settings handler saves to the same path.
      string profilePath = "./profile.xml";

      ixneTec.LOG log      = new ixneTec.LOG();
      // TRACE is only the starting value; getProfileData always overwrites it with the profile's
      // level or a TRACE fallback.
      int                   logLevel = (int)ixneTec.LOG.LogKind.TRACE;
      getProfileData(profilePath, ref m_profile, ref logLevel, ref attrbDef);
      log.setLogLevel(logLevel);
    }
    //***************************
    //*** ログ記述用  ***********
    //***************************
    public void putMessageBox(        string message
                            )
    {
      // Cap of 32767 characters. When text plus message would exceed it, roughly the older half of
      // the lines is removed first.
      int maxCount   = short.MaxValue;
      int len       = message.Length;
      int textLen    = MessageLogBox.Text.Length;
      if(textLen + len > maxCount)
      {
        int nowRow      = MessageLogBox.GetLineFromCharIndex(textLen-1);
        int toChopPos   = MessageLogBox.GetFirstCharIndexFromLine(nowRow/2);
        // When the text has only one or two lines, nowRow/2 is 0, toChopPos is 0, and nothing is
        // removed.
        if(toChopPos > 0)
        {
          MessageLogBox.Text = MessageLogBox.Text.Remove(0, toChopPos);
        }
      }

      // A second guard: if the box is still over 30000 characters, for example one long line that
      // the halving could not shorten, the old text is cleared and only the new message is kept.
      if(MessageLogBox.TextLength > 30000)
      {
        MessageLogBox.Clear();
        MessageLogBox.AppendText(message);
      }
      else
      {
        MessageLogBox.AppendText(message);
      }
    }
    //***************************
    //*** 2項分布の確率計算 *******
    //***************************
    private void CalcBiNomialDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Every analysis handler below follows this pattern: construct the dialog with this form,
      // show it modally, then dispose it.
      CalcBiNomialDistForm calcBinomDistForm = new CalcBiNomialDistForm(this);

      // ShowDialog blocks until the dialog closes, so nothing after it runs while the dialog is
      // open.
      calcBinomDistForm.ShowDialog();

      // A form shown with ShowDialog is hidden, not disposed, when it closes, so this call
      // releases its resources.
      calcBinomDistForm.Dispose();

      return;
    }
    //***************************
    //*** ポアソン分布の確率計算 ***
    //***************************
    private void CalcPoissonDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcPoissonDistForm calcPoissonDistForm = new CalcPoissonDistForm(this);

      calcPoissonDistForm.ShowDialog();

      calcPoissonDistForm.Dispose();

      return;
    }
    //***************************
    //*** 正規分布の確率計算 ***
    //***************************
    private void CalcNormalDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcNormalDistForm calcNormalDistForm = new CalcNormalDistForm(this);

      calcNormalDistForm.ShowDialog();

      calcNormalDistForm.Dispose();

      return;
    }
    //***************************
    //*** Ｔ分布の確率計算   ***
    //***************************
    private void CalcTDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcTDistForm calcTDistForm = new CalcTDistForm(this);

      calcTDistForm.ShowDialog();

      calcTDistForm.Dispose();

      return;
    }
    //***************************
    //*** χ2乗分布の確率計算  ***
    //***************************
    private void CalcChiSquareDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcChiSquareDistForm calcChiSquarDistForm = new CalcChiSquareDistForm(this);

      calcChiSquarDistForm.ShowDialog();

      calcChiSquarDistForm.Dispose();

      return;
    }
    //***************************
    //*** Ｆ分布の確率計算  ***
    //***************************
    private void CalcFDistToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcFDistForm calcFDistForm = new CalcFDistForm(this);

      calcFDistForm.ShowDialog();

      calcFDistForm.Dispose();

      return;
    }
    //***************************
    //*** 母比率の推定  **********
    //***************************
    private void CalcParentRatioEstimToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Same pattern as the other handlers, ending without an explicit return.
      CalcParentRatioEstimForm calcParentRationEstimForm = new CalcParentRatioEstimForm(this);

      calcParentRationEstimForm.ShowDialog();

      calcParentRationEstimForm.Dispose();
    }
    //***************************
    //*** 標本サイズの推定  ********
    //***************************
    private void CalcSampleSizeEstimToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CalcSampleSizeEstimForm calcSampleSizeEstimForm = new CalcSampleSizeEstimForm(this);

      calcSampleSizeEstimForm.ShowDialog();

      calcSampleSizeEstimForm.Dispose();

      return;
    }
    //***************************
    //*** 母集団の正規性の評価 ******
    //***************************
    private void VerifyNormaltoolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      VerifyNormal verifyNormal = new VerifyNormal(this);

      verifyNormal.ShowDialog();

      verifyNormal.Dispose();

      return;
    }
    //*****************************
    //*** 統計解析(１群、母数既知) ***
    //*****************************
    private void IntvEst1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Menu text: mean interval with known population variance. IntvEst2 through IntvEst4 below
      // cover unknown variance and the two variance-interval cases.
      IntervalEstimation1 intervalEstimation1 = new IntervalEstimation1(this);

      intervalEstimation1.ShowDialog();

      intervalEstimation1.Dispose();

      return ;
    }
    //*******************************
    //*** 統計解析(１群、母数未知) ***
    //*******************************
    private void IntvEst2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      IntervalEstimation2 intervalEstimation2 = new IntervalEstimation2(this);

      intervalEstimation2.ShowDialog();

      intervalEstimation2.Dispose();

      return ;
    }
    //*****************************
    //*** 統計解析(母分散値の推定) ***
    //*****************************
    private void IntvEst3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      IntervalEstimation3 intervalEstimation3 = new IntervalEstimation3(this);

      intervalEstimation3.ShowDialog();

      intervalEstimation3.Dispose();

      return ;
    }
    //*****************************
    //*** 統計解析(母分散値の推定) ***
    //*****************************
    private void IntvEst4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      IntervalEstimation4 intervalEstimation4 = new IntervalEstimation4(this);

      intervalEstimation4.ShowDialog();

      intervalEstimation4.Dispose();

      return ;
    }
    //*****************************
    //*** １群のデータの平均値の検定 ***
    //*****************************
    private void MeanTesting1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // MeanTesting1 through MeanTesting4 follow the menu order: one group against a given value,
      // two groups with equal variance, two groups without assuming it, and paired data.
      MeanTesting1 meanTesting1 = new MeanTesting1(this);
      
      meanTesting1.ShowDialog();

      meanTesting1.Dispose();

      return;
    }
    //****************************************
    //*** ２群のデータの平均値の検定(等分散を仮定) ***
    //****************************************
    private void MeanTesting2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      MeanTesting2 meanTesting2 = new MeanTesting2(this);

      meanTesting2.ShowDialog();

      meanTesting2.Dispose();

      return;
    }
    //********************************************
    //*** ２群のデータの平均値の検定(等分散を仮定しない）***
    //********************************************
    private void MeanTesting3ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      MeanTesting3 meanTesting3 = new MeanTesting3(this);

      meanTesting3.ShowDialog();

      meanTesting3.Dispose();

      return;
    }
    //********************************
    //*** 対応のあるデータの平均値の検定 ***
    //********************************
    private void MeanTesting4ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      MeanTesting4 meanTesting4 = new MeanTesting4(this);

      meanTesting4.ShowDialog();

      meanTesting4.Dispose();

      return;
    }
    //*******************************
    //*** ２群のデータの等分散の検定  ***
    //*******************************
    private void FisherTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // The Fisher menu item (two-group equal-variance test) opens VarTesting1. The Bartlett item
      // below opens VarTesting2 for three or more groups.
      VarTesting1 varTesting1 = new VarTesting1(this);

      varTesting1.ShowDialog();

      varTesting1.Dispose();

      return;
    }
    //***********************************
    //*** ３群以上のデータの等分散の検定  ***
    //***********************************
    private void BartlettTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      VarTesting2 varTesting2 = new VarTesting2(this);

      varTesting2.ShowDialog();

      varTesting2.Dispose();

      return;
    }
    //**************************************
    //*** 一元配置分散分析(３群以上の平均値の検定) ***
    //**************************************
    private void ANOVA1ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      ANOVA1  anova = new ANOVA1(this);

      anova.ShowDialog();

      anova.Dispose();

      return;
    }
    //**************************************
    //*** 二元配置分散分析（繰り返しあり）      ***
    //**************************************
    private void ANOVA2RepToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // The designer wires this handler to the with-repetition item. ANOVA2NoRep below handles the
      // item without repetition.
      ANOVA2Rep  anova = new ANOVA2Rep(this);

      anova.ShowDialog();

      anova.Dispose();

      return;
    }
    //***************************************
    //*** 二元配置分散分析（繰り返しなし）      ***
    //***************************************
    private void ANOVA2NoRepToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      ANOVA2NoRep  anova = new ANOVA2NoRep(this);

      anova.ShowDialog();

      anova.Dispose();

      return;
    }
    //***************************
    //*** 適合性の検定       ***
    //***************************
    private void GoodnessOfFitTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      GoodnessOfFitTesting  go = new GoodnessOfFitTesting(this);

      go.ShowDialog();

      go.Dispose();

      return;
    }
    //***************************
    //*** 独立性の検定       ***
    //***************************
    private void IndependencyTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      IndependencyTest  ind = new IndependencyTest(this);

      ind.ShowDialog();

      ind.Dispose();

      return;
    }
    //*********************
    //*** 相関係数計算   ***
    //*********************
    private void CorrefCoefToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The designer subscribes this handler by name to correlCoefToolStripMenuItem.Click, so
      // renaming it also requires changing that subscription.
      CorrelCoef correlCoef = new CorrelCoef(this);

      correlCoef.ShowDialog();

      correlCoef.Dispose();

      return;
    }
    //*********************
    //*** 相関行列計算   ***
    //*********************
    private void CorrelMatrixToolStripMenuItem_Click(object sender, EventArgs e)
    {
      CorrelMatrix correlMatrix = new CorrelMatrix(this);

      correlMatrix.ShowDialog();

      correlMatrix.Dispose();

      return;
    }
    //***************************
    //*** ウィルコクソンの検定 ***
    //***************************
    private void WilcoxonRankSumTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // The designer lists the signed-rank item before this one in the nonparametric submenu.
      WilcoxonRankSumTest wilcox = new WilcoxonRankSumTest(this);

      wilcox.ShowDialog();

      wilcox.Dispose();
      return;
    }
    //***************************
    //*** 符号付順位和 *************
    //***************************
    private void SignRankTestToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      SignRankTest  signRankTest = new SignRankTest(this);

      signRankTest.ShowDialog();

      signRankTest.Dispose();

      return;
    }
    //***************************
    //*** 回帰分析             ***
    //***************************
    private void RegreAnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      RegreAnal regreAnal = new RegreAnal(this);

      regreAnal.ShowDialog();

      regreAnal.Dispose();

      return;
    }
    //********************************************
    //*** ロジスティック回帰分析（最小２乗法）***
    //********************************************
    private void LogiRegAnalLSMToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // The least-squares variant belongs to the menu item whose target probabilities may take any
      // value. The maximum-likelihood handler below belongs to the item limited to 0 or 1.
      LogisRegreAnalLSM regreAnal = new LogisRegreAnalLSM(this);

      regreAnal.ShowDialog();

      regreAnal.Dispose();

      return;
    }
    //***************************************
    //*** ロジスティック回帰分析（最尤法）***
    //***************************************
    private void logiRegAnalMLMToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Like the other lower-case handlers, the designer references it by this exact name.
      LogisRegreAnalMLM regreAnal = new LogisRegreAnalMLM(this);

      regreAnal.ShowDialog();

      regreAnal.Dispose();
    }
    //*********************
    //*** 主成分分析    ***
    //*********************
    private void PrincComAnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      PriCmpAnal   priCmpAnal = new PriCmpAnal(this);
      priCmpAnal.ShowDialog();
      priCmpAnal.Dispose();

      return;
    }
    //*********************
    //*** 因子分析      ***
    //*********************
    private void FactorAnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      FactorAnal   faca = new FactorAnal(this);
      faca.ShowDialog();
      faca.Dispose();

      return;
    }
    //***************************
    //*** ROC曲線           ***
    //***************************
    private void RCDROCCurveToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Handles the RCD and ROC curve item in the discrimination submenu.
      RCD_ROC_Curve  ReceiverCurve
                       = new RCD_ROC_Curve(this);
      ReceiverCurve.ShowDialog();
      ReceiverCurve.Dispose();

      return;
    }
    //***************************
    //*** 判別分析           ***
    //***************************
    private void DiscAnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      DiscriminantAnal da = new DiscriminantAnal(this);

      da.ShowDialog();

      da.Dispose();

      return;
    }
    //*********************************
    //*** 正準判別分析(重判別分析) ***
    //*********************************
    private void CannonDiscAnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CanonDiscAnal canoDisc = new CanonDiscAnal(this);
      canoDisc.ShowDialog();
      canoDisc.Dispose();

      return;
    }
    //*********************
    //*** 正準相関分析  ***
    //*********************
    private void CanonCorrel2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      CanonCorrel2      cc2 = new CanonCorrel2(this);

      cc2.ShowDialog();

      cc2.Dispose();

      return;
    }
    //***************************
    //*** 数量化１類        ***
    //***************************
    private void Quant1AnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      Quant1Anal q1 = new Quant1Anal(this);

      q1.ShowDialog();

      q1.Dispose();
    }
    //***************************
    //*** 数量化２類        ***
    //***************************
    private void quant2AnalToolStripMenuItemToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // The designer's Click line references this doubled handler name as it stands.
      Quant2Anal q2 = new Quant2Anal(this);

      q2.ShowDialog();

      q2.Dispose();
    }
    //***************************************
    //*** 数量化２類−＞正準判別分析    ***
    //***************************************
    private void CanonDiscQuant2ToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Opens the quantification type 2 to canonical discriminant dialog from the multivariate
      // menu.
      CanonDiscQuant2Anal q2 = new CanonDiscQuant2Anal(this);

      q2.ShowDialog();

      q2.Dispose();
    }
    //***************************
    //*** 数量化３類        ***
    //***************************
    private void quant3AnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      Quant3Anal          q3          = new Quant3Anal(this);

      q3.ShowDialog();

      q3.Dispose();
    }
    //***************************
    //*** 数量化４類        ***
    //***************************
    private void Quant4AnalToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      Quant4Anal          q4          = new Quant4Anal(this);

      q4.ShowDialog();

            q4.Dispose();
    }
    //***************************
    //*** 計算環境           ***
    //***************************
    private void EnvironmentToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Unlike the analysis dialogs, SetEnvParam gets no reference to this form. Its text boxes
      // are filled from attrbDef, so an unchanged OK writes back the same values.
      SetEnvParam   setP   = new SetEnvParam();
      setP.textBoxEps.Text    = attrbDef.getMVAAnalCnvEpsiron().ToString();
      setP.textBoxIterMax.Text = attrbDef.getMVAIterationMax().ToString();
      // Only OK applies changes. Any other result goes straight to the Dispose at the end.
      if(setP.ShowDialog() == DialogResult.OK)
      {
        string               str    = setP.textBoxEps.Text;
        galroZa.evalDouble  eval1  = new galroZa.evalDouble();
        double               val    = 0;
        eval1.setValue("収束判定ε", str);
        // The evaluator returns nonzero for input it rejects. The handler then returns without
        // touching attrbDef or the profile.
        if(eval1.eval(ref val) != 0)
        {
          // Early returns must dispose the dialog here, because the Dispose at the end is skipped.
          setP.Dispose();
          return;
        }
        // This runs before the iteration count is checked. If that check fails, the new epsilon
        // stays in attrbDef but is not written to m_profile or the file.
        attrbDef.setMVAAnalCnvEpsiron(val);

        str = setP.textBoxIterMax.Text;
        galroZa.evalInt             eval2 = new galroZa.evalInt();
        int                          val2  = 0;
        eval2.setValue("反復回数", str);
        if(eval2.eval(ref val2) != 0)
        {
          setP.Dispose();
          return;
        }

        ixneTec.LOG  log = new ixneTec.LOG();

        // SetEnvParam's LogLevel property supplies the new level. It is applied before the profile
        // string is derived from it below.
        log.setLogLevel(setP.LogLevel);

        attrbDef.setMVAAnalCnvEpsiron(val);
        attrbDef.setMVAIterationMax(val2);

        // This maps the numeric level back to one of the five names getProfileData reads. Every
        // level from MESSAGE to VARIANCE becomes "MESSAGE", and any value that matches no branch
        // becomes "TRACE".
        if(setP.LogLevel == (int)ixneTec.LOG.LogKind.ERROR_)
        {
          m_profile.LogLevel = "ERROR";
        }
        else if(setP.LogLevel == (int)ixneTec.LOG.LogKind.WARNING)
        {
          m_profile.LogLevel = "WARNING";
        }
        else if(setP.LogLevel >= (int)ixneTec.LOG.LogKind.MESSAGE  &&
                setP.LogLevel <= (int)ixneTec.LOG.LogKind.VARIANCE)
        {
          m_profile.LogLevel = "MESSAGE";
        }
        else if(setP.LogLevel == (int)ixneTec.LOG.LogKind.TRACE)
        {
          m_profile.LogLevel = "TRACE";
        }
        else if(setP.LogLevel == (int)ixneTec.LOG.LogKind.DEBUG)
        {
          m_profile.LogLevel = "DEBUG";
        }
        else
        {
          m_profile.LogLevel = "TRACE";
        }
        m_profile.IterMax = val2.ToString();
        // The "E" format writes 1e-10 as "1.000000E-010", which double.Parse in getProfileData
        // reads back at the next start.
        m_profile.IterEps = val.ToString("E");

        // Saved to the same relative path the constructor reads, so the settings take effect on
        // the next start.
        m_profile.SaveProfile("./profile.xml");
      }

      setP.Dispose();
    }
  //******************************
  //*** はじめに　              ***
  //******************************
  private void IntroductionToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    // The PDF path is built from the current working directory, so the Documents folder must sit
    // under the directory the program was started in.
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\Introduction.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      // A missing file is reported three ways: a line in the log box, a message box, and a WARNING
      // entry through the LOG object.
      ixneTec.LOG log = new ixneTec.LOG();

      // The trailing CR-LF makes the next putMessageBox text start on a new line of the multiline
      // box.
      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
    return;
  }
  //******************************
  //*** データ入力について         ***
  //******************************
  private void ManlDataInputToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    // Same lookup as the introduction item, for the data-input manual.
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\ManlDataInput.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
  }
  //******************************
  //*** 計算条件         ***
  //******************************
  private void CalcCondotionToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    // The settings-explanation item opens ManlCalcCondition.pdf and reports a missing file the
    // same way.
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\ManlCalcCondition.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
  }
  //******************************
  //*** 平均・分散について   ***
  //******************************
  private void TheoMeanVarianceToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    // Opens the mean and variance explanation. The three explanation items that follow use the
    // same existence check and reporting.
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\TheoMeanVariance.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
    return;
  }
  //******************************
  //*** 分散共分散行列の階数について   ***
  //******************************
  private void TheoCoVarMatrixToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\TheoCoVarMatrix.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
    return;
  }
  //******************************
  //*** 平方和の自由度について   ***
  //******************************
  private void TheoFreedomToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\TheoFreedom.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
    return;
  }
  //******************************
  //*** 効果量について      ***
  //******************************
  private void TheoEffectSizeToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    // Effect-size explanation. The designer adds this item last in the explanation submenu.
    string filename = System.Environment.CurrentDirectory + "\\Documents" + "\\TheoEffectSize.pdf";
    if(File.Exists(filename))
    {
      DocumentViewer.Open(filename);
    }
    else
    {
      ixneTec.LOG log = new ixneTec.LOG();

      putMessageBox(filename + "が見つからない" + "\r\n");
      MessageBox.Show(filename + "が見つからない");
      log.trace((int)ixneTec.LOG.LogKind.WARNING, filename + "が見つからない\n");
    }
    return;
  }
  //*******************************
  //*** バージョン番号情報         ***
  //*******************************
  private void VersionStringToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
  {
    ixneTec.MathMisc mmisc          = new ixneTec.MathMisc();
    // getVersionNo fills this array, and indices 0 to 2 are read below, so it must hold at least
    // three elements.
    int[]                      versionNo      = new int[3];

    mmisc.getVersionNo(versionNo);

    // Pads the library version to 4, 2 and 2 digits; for example {1, 2, 3} shows as 0001.02.03,
    // followed by this tool's own fixed version text.
    string str = "バージョン情報\r\n" + 
      "Library ： " +  String.Format("{0:D04}", versionNo[0]) + "."
                         + String.Format("{0:D02}", versionNo[1]) + "."
                         + String.Format("{0:D02}", versionNo[2]) + "\r\n" +
                         "StatToolsCS ： 2025.04.6";
    MessageBox.Show(str);
  }
    //*********************
    //*** 終了          ***
    //*********************
    private void ExittoolStripMenuItem_Click(System.Object sender, System.EventArgs e)
    {
      // Closes this window through the normal form closing sequence.
      Close();
    }
  }
}
