/*
 * Builds the point lists for plotting an F distribution curve and hands them to the inherited
 * SetData drawing call. The private calcFminFmax picks the plotted F range. It starts from the
 * value calcFDist_CDP_F returns, then halves or bisects until the curve value from calcFDist_F_P
 * meets a threshold, with m_IterationMax capping that search. Three makeDistData overloads sample
 * 201 evenly spaced points across that range and clamp curve values at 10. They then add either a
 * test statistic line with left and right acceptance outlines, a single shaded outline between
 * caller-given bounds, or nothing. Any failure shows a message box and returns -1, and success
 * returns 0.
 */
using System.Windows.Forms;

namespace StatToolsCS
{
	/// <summary>
	/// Ｆ分布の描画フォーム
	/// </summary>
	public class FisherDistFuncForm : StatToolsCS.GeneralDistFuncForm
	{
	#region 連想変数

		/// <summary>
		/// Upper bound on the steps each search loop in calcFminFmax may take; with 0 or less those
		/// loops do not run at all.
		/// </summary>
		private int m_IterationMax = 200;

	#endregion
		
	#region コンストラクタ

	public FisherDistFuncForm()
	{
	}

	#endregion

	#region オペレーション

		// 反復回数上限値
		public int getIterationMax() {
			return m_IterationMax;
		}

		/// <summary>
		/// No range check is made, and the value takes effect on the next calcFminFmax call, so set
		/// it before calling any makeDistData overload.
		/// </summary>
		public void setIterationMax( int max) {
			m_IterationMax = max;
		}

		// 描画するＦ値を決めるための関数 
		// (ffmin, ffmax) を求める(カイパラメータ引数が２つバージョン(主に関数プロット用))
		// ・基本的な方針：P(F >= FMIN) > 1-(3/4)alpha 、
		//				   P(F >= FMAX) < (1/4) alpha なる (FMIN, FMAX) を求める

		private int calcFminFmax
					( int degreeOfFreedom1,		// (引数) 分子の自由度
					  int degreeOfFreedom2,		// (引数) 分母の自由度
					  double Pthe,				// (引数) 求めるＦ値で切り捨てられる確率上限値
					  ref double ffmin,			// (戻値) 描画範囲最小値
					  ref double ffmax) {		// (戻値) 描画範囲最大値
			// log
			ixneTec.LOG log = new ixneTec.LOG();
			log.trace((int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(0) degreeOfFreedom1 = " + degreeOfFreedom1.ToString() + "\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(0) degreeOfFreedom2 = " + degreeOfFreedom2.ToString() + "\n");
			log.trace((int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(0) Pthe = " + Pthe.ToString() + "\n");

			// 変数宣言
			ixneTec.MathStatistics math = new ixneTec.MathStatistics();
			// ffmin is 0 on every return of this method; ffminOrg only serves to restore it when
			// the shrinking search runs out of steps.
			ffmin = 0;  double ffminOrg = ffmin;			// 描画最小Ｆ値
			ffmax = 0;

			// The F value returned for an alpha argument of 1 becomes both the initial upper bound
			// and the fallback range end kept in ffmaxStart.
			int iret = math.calcFDist_CDP_F(degreeOfFreedom1, degreeOfFreedom2, 1 /* この場所はこれで大丈夫　大きい値でOK alp */, ref ffmax);
			if (iret != 0) {
				// log
				log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::calcFminFmax;(10) math.calcFDist_CDP_F() failed.\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("MathStatistics::calcFDist_CDP_F() failed.");
				return -1;
			}
			// log
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(10) ffmax = " + ffmax.ToString() + "\n");
			
			// ffmin, ffmax の初期値を求める。最初はこれで試す
			double ffmaxStart = ffmax;
			// The search starts at the midpoint of [0, ffmax]; for example a starting ffmax of 8
			// gives ffmid 4.
			double ffmid = ffmax / 2;
			
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(20) ffmid = " + ffmid.ToString() + "\n");


			double PFmid = 0;
			iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, ffmid, ref PFmid);
			if (iret != 0) {
				// log
				log.trace
				( 0, "FisherDistFuncForm::calcFminFmax;(20) math.calcFDist_F_P() failed. ffmid = " + ffmid.ToString() + ", iret = " + iret.ToString() + " .\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
				return -1;
			}
			// log
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(30) P = " + PFmid.ToString() + "\n");

			// Fmax の範囲を決める
			if (PFmid < 0) {
				// log
				log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(31) ffmin = " + ffmin.ToString() + "\n");
				// A negative curve value leaves the range at [0, starting ffmax] untouched; only
				// the bounds are logged.
				log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::calcFminFmax;(31) ffmax = " + ffmax.ToString() + "\n");
			} 
			//--- Fmin, Fmax の場所によっては状況が分からない場合がある。
			// （たとえば、Fmin が分布の何十倍も大きいとか。その場合はもう少し工夫しないと
			//   グラフが表示されない。）

			// とりあえず、Fmin, Fmax ともに一応探してみる

			else if (PFmid > Pthe) {

				// The curve value at ffmid is still above Pthe, so ffmid moves halfway toward the
				// fixed ffmax on each step (4, 6, 7, 7.5 with ffmax 8) until the value drops to
				// Pthe or below.
				for (int i = 0; i < m_IterationMax; i++) {

					ffmid = (ffmid + ffmax) / 2;
					PFmid = 0;
					iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, ffmid, ref PFmid);
					if (iret != 0) {
						// log
						log.trace
						( 0, "FisherDistFuncForm::calcFminFmax;(30) math.calcFDist_F_P() failed. ffmid = " + ffmid.ToString() + ", iret = " + iret.ToString() + " .\n");
						// メッセージ
						System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
						return -1;
					}
					if (PFmid <= Pthe) break;
				}
				// ffmax becomes the first point found at or under Pthe, or the last point tried if
				// the step limit is reached first.
				ffmax = ffmid;

			} else {
				
				// i is declared outside the loop so the check after it can tell a break apart from
				// running out of steps.
				int i = 0;
				for (; i < m_IterationMax; i++) {
					// The value at ffmid is already at or under Pthe, so the range shrinks toward
					// 0. Each step makes ffmid the new ffmax and halves it, stopping at the first
					// half whose value exceeds Pthe, so ffmax keeps the last point known to be at
					// or under Pthe. With ffmax 8: ffmax becomes 4 and 2 is tested; if the value
					// at 2 exceeds Pthe, the range ends at 4.
					ffmax = ffmid;
					ffmid = ffmax / 2;
					PFmid = 0;
					iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, ffmid, ref PFmid);
					if (iret != 0) {
						// log
						log.trace
						( 0, "FisherDistFuncForm::calcFminFmax;(50) math.calcFDist_F_P() failed. ffmid = " + ffmid.ToString() + ", iret = " + iret.ToString() + " .\n");
						// メッセージ
						System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
						return -1;
					}
					if (PFmid > Pthe) break;
				}
				// If no point above Pthe turned up within the step limit, the original range [0,
				// starting ffmax] is restored.
				if (i == m_IterationMax) {
					ffmin =  ffminOrg;
					ffmax = ffmaxStart;

				}
			}
			//--- 戻り
			return 0;
		}

		// 分布データを作る
		public int makeDistData( int dFree1,			// (引数) 自由度1
								 int dFree2,			// (引数) 自由度2
								 double alp,			// (引数) 有意水準
								 double acptLft,		// (引数) 帰無仮説採択域左部確率
								 double acptRgt,		// (引数) 帰無仮説採択域右部確率
								 double FV) {			// (引数) 検定統計量
			// log
			ixneTec.LOG log = new ixneTec.LOG();

			// 変数定義
			int iret;
			int degreeOfFreedom1 = dFree1;
			int degreeOfFreedom2 = dFree2;
			double alpha = alp				;
			double acceptLeft = acptLft;
			// acceptRight is capped at 10000 before it feeds the range search and the right-hand
			// outline.
			double acceptRight = acptRgt; if (acceptRight > 10000) acceptRight = 10000;
			// A zero degree of freedom, alpha or FValue, or both acceptance bounds negative, are
			// rejected by the check below before any computation.
			double FValue = FV ;

			// パラメータ初期化のチェック
			if ( degreeOfFreedom1 == 0	||
				 degreeOfFreedom2 == 0	||
				 alpha == 0				|| 
				(acceptLeft < 0 && acceptRight < 0)	||
				 FValue == 0) {
				// メッセージ
				System.Windows.Forms.MessageBox.Show("描画用パラメータが不十分");
				// 失敗終了
				return -1;
			}

			// 実行
			ixneTec.MathStatistics math = new ixneTec.MathStatistics();
			double ffmin = 0;
			double ffmax = 0;
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData; (0) acceptLeft = " + acceptLeft.ToString() + "\n");
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData; (0) acceptRight = " + acceptRight.ToString() + "\n");

			// The search threshold depends on the statistic. If it exceeds 1, the threshold is
			// half the curve value at acceptRight; otherwise it is the curve value at the
			// statistic divided by 100. The plotted range therefore ends where the curve has
			// fallen to that fraction.
			if (FV > 1) {
				// あらかじめＦ値で、大きいか否かによって採択域の線を設定する
				double PP = 0;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, acceptRight, ref PP);
				if (iret != 0) {
					// log
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(5) 計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}

				iret = calcFminFmax(degreeOfFreedom1, degreeOfFreedom2, PP / 2, ref ffmin, ref ffmax);
				if (iret != 0) {
					// log
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(10) calcFminFmax() failed\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("calcFminFmax() failed.");
					// 失敗終了
					return -1;
				}
			} else {
				// あらかじめＦ値で、大きいか否かによって採択域の線を設定する
				double PP = 0;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, FV, ref PP);
				if (iret != 0) {
					// log
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(5) 計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}

				iret = calcFminFmax(degreeOfFreedom1, degreeOfFreedom2, PP / 100, ref ffmin, ref ffmax);
				if (iret != 0) {
					// log
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(10) calcFminFmax() failed\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("calcFminFmax() failed.");
					// 失敗終了
					return -1;
				}
			}

			// 201 points give 200 equal intervals; with ffmin 0 and ffmax 5 each step is 0.025 and
			// the last point lands exactly on 5.
			int distNum = 201;   // 最終的に求めるポイント数
			double[] ff = new double[distNum];
			double[] pp = new double[distNum]; 

			// データを求める
			for (int i = 0; i < distNum; i++) {
				double P = 0;
				double F = ffmin + ((ffmax - ffmin) / (distNum - 1) * i) ;

				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, F, ref P);

				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (P > 10) {
					P = 10;
				}
				if (iret != 0) {
					log.trace
					( 0, "FisherDistFuncForm::makeDistData;(50) math.calcFDist_F_P() failed. ff = " + F.ToString() + ", iret = " + iret.ToString() + " .\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}
				ff[i] = (double)F;
				pp[i] = (double)P;
			}
			// 分布の概略面積を求める
			double area = 0;
			// Right-endpoint rectangle sum over the sampled, clamped curve; the result is only
			// written to the trace log and does not change the data passed on.
			for (int i = 1; i < distNum; i++) {
				double width = ff[i] - ff[i-1];
				area += width * pp[i];
			}
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData; ppp = " + area.ToString() + "\n");


			
			// 検定統計量データ 
			double[] vv = new double[2],	// (値)検定統計量
					 pv = new double[2];	// (値)検定統計量位置確率
			// The statistic is drawn as a two-point vertical segment from (FValue, 0) up to the
			// curve value at FValue.
			vv[0] = FValue;		pv[0] = 0;
			vv[1] = FValue;		double PFValue = 0;
			iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, FValue, ref PFValue);
			// グラフ明瞭化のため、１０以上は強制的に１０にする。
			if (PFValue > 10) {
				PFValue = 10;
			}
			if (iret != 0) {
				// log
				log.trace
					( 0, "FisherDistFuncForm::makeDistData;(60) math.calcFDist_F_P() failed. FValue = " + FValue.ToString() + ", iret = " + iret.ToString() + " .\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
				// 失敗終了
				return -1;
			}
			pv[1] = (double)PFValue;
	
			// 採択域点列データ
			int acpNum = 0;
			// Each acceptance array has 101 slots but receives 53 points: three corner points plus
			// 50 sampled ones. acpNum and acpNumR stay 0 when a side is skipped, so SetData is
			// given no points for that side.
			double[] xacL = new double[101], yacL = new double[101];
			
			double[] xacR = new double[101], yacR = new double[101];
			int acpNumR = 0;



			// 採択域左部 [alpha / 2]
			if (acceptLeft > 0) {
				// ポイント計算
				double PFalpl = 0;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, acceptLeft, ref PFalpl);
				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (PFalpl > 10) {
					PFalpl = 10;
				}
				if (iret != 0) {
					// log
					log.trace
					( 0, "FisherDistFuncForm::makeDistData;(70) math.calcFDist_F_P() failed. acceptLeft = " + acceptLeft.ToString() + ", iret = " + iret.ToString() + " .\n");
					
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}

				// データを求める. 左から(ffmin, 0) --> (acceptLeft, 0) --> (acceptLeft, PFlpl) --> XX(F < acceptLeft)[50本]
				int outData = 0;
				// The left region is traced as an outline along the axis from ffmin to acceptLeft,
				// up to the curve, then back leftward along the curve.
				xacL[outData] = ffmin;			yacL[outData] = 0;	outData++;
				xacL[outData] = acceptLeft;		yacL[outData] = 0;	outData++;
				xacL[outData] = acceptLeft;		yacL[outData] = (double)PFalpl;	outData++;

				for (int i = 1; i < 51; i++) {
					double P = 0;
					// Step i moves left by (acceptLeft - ffmin)/50, so i = 50 reaches ffmin; for
					// acceptLeft 2 and ffmin 0 the points are 1.96, 1.92, down to 0. Any negative
					// position is raised to 0.
					double xx = (double)acceptLeft - ((acceptLeft - ffmin) / 50 * (double)(i ));
					if (xx < 0) xx = 0;

					iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, xx, ref P);
					// グラフ明瞭化のため、１０以上は強制的に１０にする。
					if (P > 10) {
						P = 10;
					}
					if (iret != 0) {
						// log
						log.trace
						( 0, "FisherDistFuncForm::makeDistData;(80) math.calcFDist_F_P() failed. ff = " + xx.ToString() + ", iret = " + iret.ToString() + " .\n");
						// log
						log.trace
						( 0, "FisherDistFuncForm::makeDistData;(80) math.calcFDist_F_P() failed. acceptLeft = " + acceptLeft.ToString() + "\n");
						log.trace
						( 0, "FisherDistFuncForm::makeDistData;(80) math.calcFDist_F_P() failed. ffmin = " + ffmin.ToString() + "\n");
						log.trace
						( 0, "FisherDistFuncForm::makeDistData;(80) math.calcFDist_F_P() failed. ((acceptLeft - ffmin) / 50 * ll) = " + ((acceptLeft - ffmin) / 50 * (double)(i)).ToString() + "\n");

						// メッセージ
						System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
						// 失敗終了
						return -1;
					}

					xacL[outData] = xx;
					yacL[outData] = (double)P;
					outData++;
				}
				// acpNum is set only here, to 53, after every left point is stored.
				acpNum = outData;
			}



			// 採択域右部 [alpha / 2] あるいは [alpha] : 検定の種類によって
			if (acceptRight > 0) {
				// ポイント計算
				double PFalpr = 0;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, acceptRight, ref PFalpr);
				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (PFalpr > 10) {
					PFalpr = 10;
				}
				if (iret != 0) {
					// log
					log.trace
					( 0, "FisherDistFuncForm::makeDistData;(90) math.calcFDist_F_P() failed. acceptRight = " + acceptRight.ToString() + ", iret = " + iret.ToString() + " .\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}

				// データを求める. 右から(ffmax, 0) --> (acceptRight, 0) --> (acceptRight, PFalpr) --> XX(F > acceptRight)[50本]
				int outDataR = 0;
				// Mirrors the left side: from ffmax along the axis to acceptRight, up to the
				// curve, then rightward along the curve in 50 steps of (ffmax - acceptRight)/50,
				// the last one landing on ffmax.
				xacR[outDataR] = ffmax;						yacR[outDataR] = 0;	outDataR++;
				xacR[outDataR] = acceptRight;				yacR[outDataR] = 0;	outDataR++;
				xacR[outDataR] = acceptRight;				yacR[outDataR] = (double)PFalpr;	outDataR++;

				for (int i = 1; i < 51; i++) {
					double P = 0;
					double xx = (double)acceptRight + ((ffmax - acceptRight) / 50 * (double)(i ));

					iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, xx, ref P);
					// グラフ明瞭化のため、１０以上は強制的に１０にする。
					if (P > 10) {
						P = 10;
					}
					if (iret != 0) {
						// log
						log.trace
						( 0, "FisherDistFuncForm::makeDistData;(100) math.calcFDist_F_P() failed. ff = " + xx.ToString() + ", iret = " + iret.ToString() + " .\n");
						
						// メッセージ
						System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
						// 失敗終了
						return -1;
					}

					xacR[outDataR] = xx;
					yacR[outDataR] = (double)P;
					outDataR++;
				}
				acpNumR = outDataR;

			}


			/////
			// 付属情報
			string attInf =	"自由度１：" + degreeOfFreedom1.ToString() + "\r\n" +
							"自由度２：" + degreeOfFreedom2.ToString() + "\r\n" +
							"有意水準：" + (alpha * 100).ToString() + "％";

			// データを描画フォームに渡す
			this.SetData("Ｆ分布", attInf, 
						 distNum, ff, pp,
						 vv, pv,
						 acpNum, xacL, yacL,
						acpNumR, xacR, yacR);


			/////
			// 戻り(正常終了)
			return 0;
		}




		// 分布データを作る(f 値を与えくてよい場合),; for 検定の前に表示する
		public int makeDistData( int dFree1,			// (引数) 自由度1
								 int dFree2) {			// (引数) 自由度2
			// log
			ixneTec.LOG log = new ixneTec.LOG();

			// 変数定義
			int iret;
			int degreeOfFreedom1 = dFree1;
			// The check below uses the non-short-circuit | on two bools, which evaluates both
			// sides but still rejects when either degree of freedom is 0.
			int degreeOfFreedom2 = dFree2;


			////
			// パラメータ初期化のチェック
			if ( degreeOfFreedom1 == 0	|	 degreeOfFreedom2 == 0 ) {
				// メッセージ
				System.Windows.Forms.MessageBox.Show("描画用パラメータが不十分");
				// 失敗終了
				return -1;
			}

			// 実行
			ixneTec.MathStatistics math = new ixneTec.MathStatistics();
			double ffmin = 0;  
			double ffmax = 0;

			// With no test values to go on, a fixed threshold of 0.02 sets where the plotted range
			// ends.
			iret = calcFminFmax(degreeOfFreedom1, degreeOfFreedom2, 0.02, ref ffmin, ref ffmax);
			if (iret != 0) {
				// log
				log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(10) calcFminFmax() failed.\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("MathStatistics::calcFminFmax() failed.");
				// 失敗終了
				return -1;
			}
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData;(20) ffmin = " + ffmin.ToString() + ",  ffmax = " + ffmax.ToString() + "\n");


			int distNum = 201;   // 最終的に求めるポイント数
			double[] ff = new double[distNum];
			double[] pp = new double[distNum]; 

			// データを求める
			for (int i = 0; i < distNum; i++) {
				double P = 0;
				double F = ffmin + ((ffmax - ffmin) / (distNum - 1) * i) ;
				
				// F値が0以下になっても計算可能なように F値が0以下になる場合はF値を0にする
				if(F < 0){
					F = 0;
				}
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, F, ref P);
				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (P > 10) {
					P = 10;
				}
				// Negative curve values are raised to 0 here; the other overloads only clamp from
				// above.
				if(P < 0){
					P = 0;
				}
				if (iret != 0) {
					log.trace
						( 0, "FisherDistFuncForm::makeDistData;(50) math.calcFDist_F_P() failed. ff = " + F.ToString() + ", iret = " + iret.ToString() + " .\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}
				ff[i] = (double)F;
				pp[i] = (double)P;
			}
			// 分布の概略面積を求める
			double area = 0;
			for (int i = 1; i < distNum; i++) {
				double width = ff[i] - ff[i-1];
				area += width * pp[i];
			}
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData; ppp = " + area.ToString() + "\n");

			// データを描画フォームに渡す
			this.SetData("Ｆ分布", "自由度１：" + dFree1.ToString() + "\r\n自由度２：" + dFree2.ToString(), distNum, ff, pp, 0, null, null);

			/////
			// 戻り(正常終了)
			return 0;
		}





		// 分布データを作る(fminとfmaxを外部から与える場合; 検定実行後の分布)
		public int makeDistData( int dFree1,			// (引数) 自由度1
								 int dFree2,			// (引数) 自由度2
								 double F_min,			// (引数) 最小値
								 double F_max) {		// (引数) 最大値

			// log
			ixneTec.LOG log = new ixneTec.LOG();

			// 変数定義
			int iret;
			int degreeOfFreedom1 = dFree1;
			int degreeOfFreedom2 = dFree2;

			////
			// パラメータ初期化のチェック
			if ( degreeOfFreedom1 == 0	|	 degreeOfFreedom2 == 0 ) {
				// メッセージ
				System.Windows.Forms.MessageBox.Show("描画用パラメータが不十分");
				// 失敗終了
				return -1;
			}

			///// 描画分布の範囲をあらかじめ求めておく
			double ffmin = 0;
			double ffmax = 0;
			// The plotted range is found as in the two-argument overload, with threshold 0.02;
			// F_min and F_max only bound the shaded outline built below.
			iret = calcFminFmax(degreeOfFreedom1, degreeOfFreedom2, 0.02, ref ffmin,ref ffmax);
			if (iret != 0) {
				// log
				log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "FisherDistFuncForm::makeDistData;(10) calcFminFmax() failed.\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("MathStatistics::calcFminFmax() failed.");
				// 失敗終了
				return -1;
			}


			// 実行
			ixneTec.MathStatistics math = new ixneTec.MathStatistics();

			//
			int distNum = 201;   // 最終的に求めるポイント数
			double[] ff = new double[distNum];
			double[] pp = new double[distNum]; 
			// FF and P are reused across the sampling loop and the outline construction below.
			double FF;
			double P = 0;

			// データを求める
			for (int i = 0; i < distNum; i++) {
				P = 0;
				FF = ffmin + ((ffmax - ffmin) / (distNum - 1) * i) ;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, FF, ref P);
				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (P > 10) {
					P = 10;
				}
				if (iret != 0) {
					log.trace
						( 0, "FisherDistFuncForm::makeDistData;(50) math.calcFDist_F_P() failed. ff = " + FF.ToString() + ", iret = " + iret.ToString() + " .\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}
				ff[i] = (double)FF;
				pp[i] = (double)P;
			}
			// Same approximate area as in the other overloads, written only to the log.
			double area = 0;
			for (int i = 1; i < distNum; i++) {
				double width = ff[i] - ff[i-1];
				area += width * pp[i];
			}
			log.trace( (int)ixneTec.LOG.LogKind.TRACE, "FisherDistFuncForm::makeDistData; ppp = " + area.ToString() + "\n");


			// 廻りを示す採択域点列データ
			// データを求める. 左から(F_min, 0) --> (F_max, 0) --> (F_max, PF) --> xx[100本] --> (F_min, 0)
			int acpNum = 0;
			// 200 slots leave room for the 104 outline points: three corners, 100 sampled points
			// and the closing point.
			double[] xacR, yacR;
			xacR = new double[200]; yacR = new double[200];
			int outDataR = 0;
			FF = F_min;						xacR[outDataR] = (double)FF;		yacR[outDataR] = 0;	outDataR++;
			// The outline's right edge is the smaller of ffmax and F_max, so it never reaches past
			// the plotted range; with ffmax 6 and F_max 9 it is 6.
			FF = ffmax > F_max ? F_max : ffmax;	xacR[outDataR] = (double)FF;		yacR[outDataR] = 0;	outDataR++;
			FF = ffmax > F_max ? F_max : ffmax;	xacR[outDataR] = (double)FF;
			iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, FF, ref P);
			// グラフ明瞭化のため、１０以上は強制的に１０にする。
			if (P > 10) {
				P = 10;
			}
			if (iret != 0) {
				log.trace
					( 0, "FisherDistFuncForm::makeDistData;(60) math.calcFDist_F_P() failed. ff = " + FF.ToString() + ", iret = " + iret.ToString() + " .\n");
				// メッセージ
				System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
				// 失敗終了
				return -1;
			}
			yacR[outDataR] = (double)P;
			outDataR++;

			// Walks from that right edge back to F_min in 100 steps; with edge 6 and F_min 1 each
			// step is -0.05 and step 100 lands on 1. Positions below 0 are raised to 0, and here
			// the clamp at 10 comes after the failure check.
			for (int i = 1; i <= 100; i++) {
				FF = (ffmax > F_max ? F_max : ffmax) + ((F_min - (ffmax > F_max ? F_max : ffmax)) / 100 * (double)(i));
				if (FF < 0) FF = 0;
				iret = math.calcFDist_F_P(degreeOfFreedom1, degreeOfFreedom2, FF, ref P);
				if (iret != 0) {
					log.trace
						( 0, "FisherDistFuncForm::makeDistData;(70) math.calcFDist_F_P() failed. ff = " + FF.ToString() + ", iret = " + iret.ToString() + " .\n");
					// メッセージ
					System.Windows.Forms.MessageBox.Show("計算条件が不十分で MathStatistics::calcFDist_F_P() が失敗してます");
					// 失敗終了
					return -1;
				}
				// グラフ明瞭化のため、１０以上は強制的に１０にする。
				if (P > 10) {
					P = 10;
				}
				xacR[outDataR] = (double)FF;
				yacR[outDataR] = (double)P;
				outDataR++;
			}
			// 戻り地点 (F_min, 0)
			xacR[outDataR] = F_min;		
			yacR[outDataR] = 0;	
			outDataR++;
			// acpNum holds the full count of 104, and the outline is closed by ending at (F_min,
			// 0), the point it started from.
			acpNum = outDataR;


			// 付属情報
			string attInf =	"自由度１：" + dFree1.ToString() + "\r\n" +
							"自由度２：" + dFree2.ToString();

			// データを描画フォームに渡す
			this.SetData("Ｆ分布", attInf, 
						 distNum, ff, pp,
						 acpNum, xacR, yacR);


			/////
			// 戻り(正常終了)
			return 0;
		}

	#endregion
	}
}
