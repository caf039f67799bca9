/*
 * Builds a dialog that takes two independent samples, runs a Wilcoxon rank-sum test on them
 * through MathStatistics, and shows W, Z, the p-value, the acceptance region and a verdict.
 * Samples get into the two advancedDataGridView grids by pasting tab-separated clipboard text,
 * optionally with a header line, or by typing into them. The context menu is shared by both grids,
 * so m_selectedGrid1Row and m_selectedGrid2Row record which grid and row it should edit. The
 * calculation reads column 2 of each grid and takes alpha from the radio buttons; success enables
 * the distribution button, which plots the Z value against critical values. Pasting or clearing
 * calls ClearResultBox, so results never stay on screen next to different data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using galroZa;
using ixneTec;

namespace StatToolsCS
{
	public class WilcoxonRankSumTest : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner that receives log text; it may be null, and then messages are dropped.
		/// </summary>
		Form1	myOwnerForm;
		/// <summary>
		/// Sends a message to the owner's log, or does nothing when the form was built without an
		/// owner.
		/// </summary>
		void OwnerFormPutMessageBox(string message)
		{
            if (myOwnerForm == null)
            {
                return;
            }
            myOwnerForm.putMessageBox(message);
		}
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelKekka;
		private System.Windows.Forms.Label labelYuuisuijun;
		private System.Windows.Forms.Label labelSaitakuiki;
		private System.Windows.Forms.Label labelZchi;
		private System.Windows.Forms.Label labelKanma;
		private System.Windows.Forms.Label labelTojiruKakko;
		private System.Windows.Forms.Label labelDai1gunnoData;
		private System.Windows.Forms.Label labelDai2gunnoData;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox textBoxAcceptance1;
		private System.Windows.Forms.TextBox textBoxAcceptance2;
		private System.Windows.Forms.TextBox textBoxZValue;
		private System.Windows.Forms.TextBox textBoxResult;
		private System.Windows.Forms.Button button_ExecCalc;
		private System.Windows.Forms.Button buttonDrawGraph1;
		private System.Windows.Forms.Button button_ExcelData1Paste;
		private System.Windows.Forms.Button button_Clear1;
		private galroZa.advancedDataGridView dataGridView1;
		private System.Windows.Forms.Button button_ExcelData2Paste;
		private System.Windows.Forms.Button button_Clear2;
		private galroZa.advancedDataGridView dataGridView2;
		private System.Windows.Forms.CheckBox checkBoxUseLabel;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripEditRows;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPreAppend;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPostAppend;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDelete;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Data1Column4;
		private System.Windows.Forms.RadioButton radioButton_1;
		private System.Windows.Forms.RadioButton radioButton_5;
		private System.Windows.Forms.Label labelDirectEntry;
		private System.Windows.Forms.Button buttonUsage;
		private System.Windows.Forms.Button ButtonTheorem;
		private System.Windows.Forms.Button ButtonDataInputHelp;
		private System.Windows.Forms.Label labelPchi;
		private System.Windows.Forms.TextBox textBoxPValue;
		private System.Windows.Forms.Button ButtonDrawDistribution;
		private System.Windows.Forms.Label labelWchi;
		private System.Windows.Forms.TextBox textBoxWValue;

		/// <summary>
		/// Grid 1 row that the context menu acts on, or -1 when the menu was last opened from grid
		/// 2 or not opened yet.
		/// </summary>
		int m_selectedGrid1Row = -1;
		/// <summary>
		/// Grid 2 counterpart; each mouse handler sets the other field to -1, so at most one of the
		/// two is ever 0 or more.
		/// </summary>
		int m_selectedGrid2Row = -1;

		/// <summary>
		/// Designer container; the context menu is created with it, so Dispose releases the menu
		/// too.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public WilcoxonRankSumTest(Form1 pForm)
		{
			myOwnerForm = pForm;
			InitializeComponent();
			// Logged only after InitializeComponent, once the form's controls exist.
			OwnerFormPutMessageBox("対応がない２群のデータの代表値の検定(ノンパラメトリック仮定)\r\n");
		}

		/// <summary>
		/// Handles only a right-click on the row header (ColumnIndex -1) of a real row; clicks on
		/// the column header row have RowIndex -1 and are ignored.
		/// </summary>
		private void dataGridView1_CellMouseDown(object sender, 
													System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			int i_row = e.RowIndex;
			int i_col = e.ColumnIndex;
			if (i_row < 0)
			{
				return;
			}
			if (((e.Button == System.Windows.Forms.MouseButtons.Right) && (e.ColumnIndex == -1)))
			{
				// The menu position is the sum of the form location, the grid location and the
				// mouse offset, e.g. form (100,50) + grid (12,219) + e (5,8) gives (117,277).
				Point fromPoint = Location;
				Point gridPoint = dataGridView1.Location;
				contextMenuStripEditRows.Show(fromPoint.X + gridPoint.X + e.X,
												fromPoint.Y + gridPoint.Y + e.Y);
				// The stored row stays in place after the menu item runs and is replaced only by
				// the next header right-click.
				m_selectedGrid1Row = i_row;
				m_selectedGrid2Row = -1;
			}
		}

		/// <summary>
		/// Same as the grid 1 handler, but it points the shared menu at grid 2.
		/// </summary>
		private void dataGridView2_CellMouseDown(object sender, 
													System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			int i_row = e.RowIndex;
			int i_col = e.ColumnIndex;
			if (i_row < 0)
			{
				return;
			}
			if (((e.Button == System.Windows.Forms.MouseButtons.Right) && (e.ColumnIndex == -1)))
			{
				Point fromPoint = Location;
				Point gridPoint = dataGridView2.Location;
				contextMenuStripEditRows.Show(fromPoint.X + gridPoint.X + e.X,
												fromPoint.Y + gridPoint.Y + e.Y);
				m_selectedGrid1Row = -1;
				m_selectedGrid2Row = i_row;
			}
		}

		/// <summary>
		/// Inserts a row before the stored row of whichever grid opened the menu, then calls
		/// ResetRowNo on that same grid; the delete and insert-after handlers below follow the same
		/// pattern.
		/// </summary>
		private void toolStripMenuItemPreAppend_Click(object sender, System.EventArgs e)
		{
			if (m_selectedGrid1Row >= 0)
			{
				dataGridView1.AddPrevRows(m_selectedGrid1Row);
				dataGridView1.ResetRowNo();
			}
			if (m_selectedGrid2Row >= 0)
			{
				dataGridView2.AddPrevRows(m_selectedGrid2Row);
				dataGridView2.ResetRowNo();
			}
		}

		private void toolStripMenuItemPostAppend_Click(object sender, System.EventArgs e)
		{
			if (m_selectedGrid1Row >= 0)
			{
				dataGridView1.AddPostRows(m_selectedGrid1Row);
				dataGridView1.ResetRowNo();
			}
			if (m_selectedGrid2Row >= 0)
			{
				dataGridView2.AddPostRows(m_selectedGrid2Row);
				dataGridView2.ResetRowNo();
			}
		}

		private void ToolStripMenuItemDelete_Click(object sender, System.EventArgs e)
		{
			if (m_selectedGrid1Row >= 0)
			{
				dataGridView1.RemoveRows(m_selectedGrid1Row);
				dataGridView1.ResetRowNo();
			}
			if (m_selectedGrid2Row >= 0)
			{
				dataGridView2.RemoveRows(m_selectedGrid2Row);
				dataGridView2.ResetRowNo();
			}
		}

		/// <summary>
		/// Puts alpha back to 5% and blanks every output box, and disables the distribution button
		/// because no Z value is left to draw.
		/// </summary>
		void ClearResultBox()
		{
			radioButton_5.Checked = true;
			radioButton_1.Checked = false;
			textBoxWValue.Text = "";
			textBoxZValue.Text = "";
			textBoxPValue.Text = "";
			textBoxAcceptance1.Text = "";
			textBoxAcceptance2.Text = "";
			textBoxResult.Text = "";
			ButtonDrawDistribution.Enabled = false;
		}

		/// <summary>
		/// Paste flow for grid 1: read the clipboard, check that column counts match, check the
		/// first data line, then clear the grid and import; the grid-2 handler repeats it step by
		/// step.
		/// </summary>
		private void Button_ExcelData1Paste_Click(object sender, System.EventArgs e)
		{
			bool bFlgManualID = false;

			ClipBoadHandle hClip = new ClipBoadHandle();
			ArrayList info = hClip.PasteClipBoad();
			// One entry per clipboard line; with the header box checked, entry 0 is the header.
			int i_cnt = info.Count;
			if (i_cnt == 0)
			{
				System.Windows.Forms.MessageBox.Show("クリップボードにデータはありません");;
				return;
			}
			// On uneven lines nothing is imported, and each line is logged with tabs shown as
			// commas and numbered from 1.
			if(dataGridView1.IsValidImportData(info) == false)
			{
				OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
				System.Windows.Forms.MessageBox.Show("クリップボードのデータ項目数が不均一です");;
				int i_seq = 0;
				foreach (string InfoLine in info)
				{
					i_seq ++;
					string strLine = InfoLine.Replace("\t", ",");			// Excel表形式の場合

					OwnerFormPutMessageBox("[" + i_seq.ToString() + "]" + strLine + "\r\n");
				}
				return;
			}
			// Checks the first data line: info[1] when a header is used, otherwise info[0]. A line
			// such as "3.2" splits into one field, so data[1] throws and the catch offers
			// automatic IDs instead.
			try
			{
				string strLine;
				if (checkBoxUseLabel.Checked)
				{
					// A single line that is also the header leaves no data, so the paste stops.
					if (i_cnt == 1)
					{
						OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
						System.Windows.Forms.MessageBox.Show("ラベルのデータしか指定されていません");;
						return;
					}
					strLine = (string)info[1];
				}
				else
				{
					strLine = (string)info[0];
				}	
				string[] data = strLine.Split('\t');

				string strID = data[0];
				string strValue = data[1];
			}
			catch
			{
				DialogResult res;
				res = System.Windows.Forms.MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？",
															"データ項目の確認",
															MessageBoxButtons.YesNo);
				if (res != DialogResult.Yes)
				{
					return;
				}
				// Tells the import to generate IDs rather than read them from a first column.
				bFlgManualID = true;
			}
			// The grid is cleared and its headers reset only after every check has passed, so a
			// cancelled paste leaves the old data in place.
			dataGridView1.Clear();
			dataGridView1.Columns[1].HeaderText = "ID";
			dataGridView1.Columns[2].HeaderText = "Value";
			// The logged count leaves out the header, e.g. 11 lines with a header are reported as
			// 10.
			if (checkBoxUseLabel.Checked)
			{
				OwnerFormPutMessageBox("データ件数は" + (i_cnt - 1).ToString() + "件です\r\n");
			}
			else
			{
				OwnerFormPutMessageBox("データ件数は" + (i_cnt).ToString() + "件です\r\n");
			}
			dataGridView1.SetGridRows(info, checkBoxUseLabel.Checked);

			// Auto-sizing is turned off while rows are imported and turned back on afterward, so
			// sizes are computed once at the end.
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView1.ImportDataToGrid(info, 0, checkBoxUseLabel.Checked, bFlgManualID);
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

			// Old results no longer match the new data, so they are cleared.
			ClearResultBox();
		}

		/// <summary>
		/// Empties grid 1, restores its ID/Value headers and clears the results.
		/// </summary>
		private void Button_Clear1_Click(object sender, System.EventArgs e)
		{
			ClearResultBox();
			dataGridView1.Clear();
			dataGridView1.Columns[1].HeaderText = "ID";
			dataGridView1.Columns[2].HeaderText = "Value";
		}

		/// <summary>
		/// Mirror of the grid-1 paste handler, acting on dataGridView2.
		/// </summary>
		private void Button_ExcelData2Paste_Click(object sender, System.EventArgs e)
		{
			bool bFlgManualID = false;

			ClipBoadHandle hClip = new ClipBoadHandle();
			ArrayList info = hClip.PasteClipBoad();
			int i_cnt = info.Count;
			if (i_cnt == 0)
			{
				System.Windows.Forms.MessageBox.Show("クリップボードにデータはありません");;
				return;
			}
			if(dataGridView2.IsValidImportData(info) == false)
			{
				OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
				System.Windows.Forms.MessageBox.Show("クリップボードのデータ項目数が不均一です");;
				int i_seq = 0;
				foreach (string InfoLine in info)
				{
					i_seq ++;
					string strLine = InfoLine.Replace("\t", ",");			// Excel表形式の場合

					OwnerFormPutMessageBox("[" + i_seq.ToString() + "]" + strLine + "\r\n");
				}
				return;
			}
			try
			{
				string strLine;
				if (checkBoxUseLabel.Checked)
				{
					if (i_cnt == 1)
					{
						OwnerFormPutMessageBox("ラベルのデータしか指定されていません\r\n");
						System.Windows.Forms.MessageBox.Show("ラベルのデータしか指定されていません");;
						return;
					}
					strLine = (string)info[1];
				}
				else
				{
					strLine = (string)info[0];
				}	
				string[] data = strLine.Split('\t');

				string strData = data[0];
				string strValue = data[1];
			}
			catch
			{
				DialogResult res;
				res = System.Windows.Forms.MessageBox.Show("列形式が2項目ではありません\r\n個々のデータＩＤを自動設定しますか？",
															"データ項目の確認",
															MessageBoxButtons.YesNo);
				if (res != DialogResult.Yes)
				{
					return;
				}
				bFlgManualID = true;
			}
			dataGridView2.Clear();
			dataGridView2.Columns[1].HeaderText = "ID";
			dataGridView2.Columns[2].HeaderText = "Value";
			if (checkBoxUseLabel.Checked)
			{
				OwnerFormPutMessageBox("データ件数は" + (i_cnt - 1).ToString() + "件です\r\n");
			}
			else
			{
				OwnerFormPutMessageBox("データ件数は" + (i_cnt).ToString() + "件です\r\n");
			}
			dataGridView2.SetGridRows(info, checkBoxUseLabel.Checked);

			dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
			dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView2.ImportDataToGrid(info, 0, checkBoxUseLabel.Checked, bFlgManualID);
			dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

			ClearResultBox();
		}

		private void Button_Clear2_Click(object sender, System.EventArgs e)
		{
			ClearResultBox();
			dataGridView2.Clear();
			dataGridView2.Columns[1].HeaderText = "ID";
			dataGridView2.Columns[2].HeaderText = "Value";
		}

		/// <summary>
		/// Validates both grids, reads their Value columns, runs the test and shows the results;
		/// each failure logs, shows a message box and returns before any output changes.
		/// </summary>
		private void Button_ExecCalc_Click(object sender, System.EventArgs e)
		{
			MathStatistics hCalc;
			LOG hLog = new ixneTec.LOG();

			// A row count of one or less is rejected before any values are read.
			if (dataGridView1.GetRowCount() <= 1)
			{
				OwnerFormPutMessageBox("観測データ１が入力されていません\r\n");
				System.Windows.Forms.MessageBox.Show("観測データ１が入力されていません");;
				return;
			}
			if (dataGridView2.GetRowCount() <= 1)
			{
				OwnerFormPutMessageBox("観測データ２が入力されていません\r\n");
				System.Windows.Forms.MessageBox.Show("観測データ２が入力されていません");;
				return;
			}
			int		n1 = 0;
			double[]	data1 = null;
			// Column 2 is the Value column; a nonzero return means the values could not be read,
			// and n1 receives the count.
			if (dataGridView1.GetDataFromGrid1(2, ref n1, ref data1) != 0)
			{
				OwnerFormPutMessageBox("第１群データが正しく設定されていません\r\n");
				System.Windows.Forms.MessageBox.Show("第１群データが正しく設定されていません");;
				return;
			}
			// Each group must hold at least two values.
			if (n1 <= 1)
			{
				OwnerFormPutMessageBox("第１群データが指定されていません\r\n");
				System.Windows.Forms.MessageBox.Show("第１群データが指定されていません");;
				return;
			}

			int		n2 = 0;
			double[]	data2 = null;
			if (dataGridView2.GetDataFromGrid1(2, ref n2, ref data2) != 0)
			{
				OwnerFormPutMessageBox("第２群データが正しく設定されていません\r\n");
				System.Windows.Forms.MessageBox.Show("第２群データが正しく設定されていません");;
				return;
			}
			if (n2 <= 1)
			{
				OwnerFormPutMessageBox("第２群データが指定されていません\r\n");
				System.Windows.Forms.MessageBox.Show("第２群データが指定されていません");;
				return;
			}
			double		fAlpha = 0.0;
			// Alpha is 0.05 when the 5% button is checked and 0.01 otherwise.
			if (radioButton_5.Checked)
			{
				fAlpha = 0.05;
			}
			else
			{
				fAlpha = 0.01;
			}
			hCalc = new MathStatistics();
			int nCalcErr;
			double		WValue = 0.0;
			double		Zvalue = 0.0;
			double		pWtable = 0.0;
			double		LowerValue = 0.0;
			double		UpperValue = 0.0;
			int			iSign = 0;
			// A return of 0 means success; every statistic comes back through ref parameters.
			nCalcErr = hCalc.execWilcoxonRankSum_Test(
														n1, 
														data1,
														n2, 
														data2,
														fAlpha,
														ref WValue,
														ref Zvalue,
														ref pWtable,
														ref LowerValue,
														ref UpperValue,
														ref iSign);

			if (nCalcErr == 0)
			{
				float pWork;
				// Values are cast to float before display, which shortens the printed digits.
				pWork = (float)WValue;
				textBoxWValue.Text = pWork.ToString();
				pWork = (float)Zvalue;
				textBoxZValue.Text = pWork.ToString();
				pWork = (float)pWtable;
				// The p-value is shown as a percent, so 0.0312 appears as about 3.12.
				textBoxPValue.Text = (pWork * 100).ToString();
				pWork = (float)LowerValue;
				textBoxAcceptance1.Text = pWork.ToString();
				pWork = (float)UpperValue;
				textBoxAcceptance2.Text = pWork.ToString();

				// An iSign of 1 means not significant; any other value is reported as rejecting
				// the null hypothesis.
				if (iSign == 1)
				{
					textBoxResult.Text = "有意でない：帰無仮説（２群の分布に差がない)は棄却できない";
				}
				else
				{
					string strResult = "有意：";
					strResult += "帰無仮説(２群の分布に差がない)を棄却する";
					textBoxResult.Text = strResult;
				}

				// The distribution plot needs the Z text written above, so it is enabled only
				// here.
				ButtonDrawDistribution.Enabled = true;
			}
			else
			{
				OwnerFormPutMessageBox("計算条件が不十分(分散が０など)で計算できません\r\n");
				System.Windows.Forms.MessageBox.Show("計算条件が不十分(分散が０など)で計算できません");;
				return;
			}
		}

		/// <summary>
		/// Parses Z back from its text box, so the plot uses the rounded value on display; if
		/// parsing fails, the handler returns silently.
		/// </summary>
		private void ButtonDrawDistribution_Click(object sender, System.EventArgs e)
		{
			evalDouble chkEval = new evalDouble("Ｚ値", textBoxZValue.Text);
			double uval = 0.0;
			if (chkEval.eval(ref uval) != 0)
			{
				return;
			}
			
			evalInt ch2Eval = new evalInt();

			// Alpha comes from the current radio state, with 5% unless the 1% button is checked.
			double		fAlpha = 0.05;
			if (radioButton_1.Checked)
			{
				fAlpha = 0.01;
			}
			MathStatistics hCalc = new MathStatistics();
			double		fLower = 0.0;
			// The lower and upper bounds come from probabilities alpha/2 and 1 - alpha/2, i.e.
			// 0.025 and 0.975 when alpha is 0.05.
			hCalc.calcSNDist_CDP_z(fAlpha / 2, ref fLower);
			double		fUpper = 0.0;
			hCalc.calcSNDist_CDP_z((1 - fAlpha / 2), ref fUpper);

			NormalDistFuncForm fm = new NormalDistFuncForm();
			fm.makeDistData(uval, 0, fLower, fUpper,
								0.0, 1.0);
			fm.ShowDialog();
			fm.Dispose();
		}

		/// <summary>
		/// Merges both grids into one set of parallel arrays for the data plot, tagging each value
		/// with its group and passing the group means.
		/// </summary>
		private void ButtonDrawGraph1_Click(object sender, System.EventArgs e)
		{
			int n1 = dataGridView1.GetRowCount();
			// This plot only needs at least one row per grid, a weaker check than the
			// calculation's.
			if (n1 <= 0)
			{
				System.Windows.Forms.MessageBox.Show("左側のデータが指定されていません");;
				return;
			}
			int n2 = dataGridView2.GetRowCount();
			if (n2 <= 0)
			{
				System.Windows.Forms.MessageBox.Show("右側のデータが指定されていません");;
				return;
			}
			// j runs across both groups, e.g. with n1=3 and n2=2, indices 0–2 are group 0 and 3–4
			// are group 1.
			string[] pcsID = new string[n1 + n2];
			double[] pdata = new double[n1 + n2];
			int[] pEndPoint = new int[n1 + n2];
			double[] pdMean = new double[2];

			evalDouble chkEval = new evalDouble();

			evalInt ch2Eval = new evalInt();

			int j = 0;
			int i;
			double fSum = 0.0;
			for (i = 0; i < n1; i++)
			{
				// A null ID cell becomes an empty string, so every ID array entry is non-null.
				pcsID[j] = "";
				if (dataGridView1[1, i].Value != null)
				{
					pcsID[j] = dataGridView1[1, i].Value.ToString();
				}
				chkEval.setValue(dataGridView1.Columns[2].HeaderText,
									Convert.ToString(dataGridView1[2, i].Value));
				// Any value that fails to parse stops the plot with nothing drawn.
				if (chkEval.eval(ref pdata[j]) != 0)
				{
					return;
				}
				fSum += pdata[j];
				pEndPoint[j] = 0;
				j ++;
			}
			double fSum2 = 0.0;
			for (i = 0; i < n2; i++)
			{
				pcsID[j] = "";
				if (dataGridView2[1, i].Value != null)
				{
					pcsID[j] = dataGridView2[1, i].Value.ToString();
				}
				chkEval.setValue(dataGridView2.Columns[2].HeaderText,
									Convert.ToString(dataGridView2[2, i].Value));
				if (chkEval.eval(ref pdata[j]) != 0)
				{
					return;
				}
				fSum2 += pdata[j];
				pEndPoint[j] = 1;
				j ++;
			}
			// Means are divided by each grid's row count, which matches the number of values added
			// because every row either adds a value or ends the method.
			pdMean[0] = fSum / n1;
			pdMean[1] = fSum2 / n2;

			PlotDataGraphForm0 fm = new PlotDataGraphForm0();
			// j equals n1 + n2 at this point; 2 is the number of groups tagged in pEndPoint.
			fm.SetData(dataGridView1.Columns[2].HeaderText, j,
										pcsID, pdata, pEndPoint, 2, pdMean);
			fm.ShowDialog();
			fm.Dispose();
		}

		/// <summary>
		/// Builds the manual path from the current working directory, not the executable's folder;
		/// a missing file is reported to the owner log, in a message box and as a LOG warning.
		/// </summary>
		private void ButtonUsage_Click(object sender, System.EventArgs e)
		{
           string strPDFPath = System.Environment.CurrentDirectory + "\\Documents\\ManlWilcoxonRankSumTest.pdf";
           if (System.IO.File.Exists(strPDFPath))
           {
               DocumentViewer.Open(strPDFPath);
           }
           else
           {
               LOG hLog = new ixneTec.LOG();
               OwnerFormPutMessageBox(strPDFPath + "が見つからない\r\n");
               System.Windows.Forms.MessageBox.Show(strPDFPath + "が見つからない");;
               hLog.trace((int)LOG.LogKind.WARNING, strPDFPath + "が見つからない\n");
           }
		}

		/// <summary>
		/// The designer sets this button's Visible to false, so this handler runs only if that
		/// setting is changed.
		/// </summary>
		private void ButtonTheorem_Click(object sender, System.EventArgs e)
		{
            string strPDFPath = System.Environment.CurrentDirectory + "\\Documents\\TheoWilcoxonRankSumTest.pdf";
            if (System.IO.File.Exists(strPDFPath))
            {
                DocumentViewer.Open(strPDFPath);
            }
            else
            {
                LOG hLog = new ixneTec.LOG();
                OwnerFormPutMessageBox(strPDFPath + "が見つからない\r\n");
                System.Windows.Forms.MessageBox.Show(strPDFPath + "が見つからない");;
                hLog.trace((int)LOG.LogKind.WARNING, strPDFPath + "が見つからない\n");
            }
		}

		/// <summary>
		/// Same lookup as the usage button, for the data-entry manual.
		/// </summary>
		private void ButtonDataInputHelp_Click(object sender, System.EventArgs e)
		{
            string strPDFPath = System.Environment.CurrentDirectory + "\\Documents\\ManlDataInput.pdf";
            if (System.IO.File.Exists(strPDFPath))
            {
                DocumentViewer.Open(strPDFPath);
            }
            else
            {
                LOG hLog = new ixneTec.LOG();
                OwnerFormPutMessageBox(strPDFPath + "が見つからない\r\n");
                System.Windows.Forms.MessageBox.Show(strPDFPath + "が見つからない");;
                hLog.trace((int)LOG.LogKind.WARNING, strPDFPath + "が見つからない\n");
            }
		}

		/// <summary>
		/// Releases the container's components, including the context menu, before the base form is
		/// disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout: each grid has a read-only NO column, an ID column and a Value column,
		/// in that order; the code reads index 1 for IDs and index 2 for values, so the order must
		/// stay the same. The context menu is not attached to either grid and is shown only by the
		/// mouse handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			this.labelTitle = new System.Windows.Forms.Label();
			this.buttonDrawGraph1 = new System.Windows.Forms.Button();
			this.button_ExecCalc = new System.Windows.Forms.Button();
			this.textBoxResult = new System.Windows.Forms.TextBox();
			this.labelKekka = new System.Windows.Forms.Label();
			this.button_ExcelData1Paste = new System.Windows.Forms.Button();
			this.button_Clear1 = new System.Windows.Forms.Button();
			this.labelYuuisuijun = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxWValue = new System.Windows.Forms.TextBox();
			this.labelWchi = new System.Windows.Forms.Label();
			this.ButtonDrawDistribution = new System.Windows.Forms.Button();
			this.labelPchi = new System.Windows.Forms.Label();
			this.textBoxPValue = new System.Windows.Forms.TextBox();
			this.labelKanma = new System.Windows.Forms.Label();
			this.labelTojiruKakko = new System.Windows.Forms.Label();
			this.textBoxAcceptance2 = new System.Windows.Forms.TextBox();
			this.labelSaitakuiki = new System.Windows.Forms.Label();
			this.textBoxAcceptance1 = new System.Windows.Forms.TextBox();
			this.labelZchi = new System.Windows.Forms.Label();
			this.textBoxZValue = new System.Windows.Forms.TextBox();
			this.labelDai1gunnoData = new System.Windows.Forms.Label();
			this.labelDai2gunnoData = new System.Windows.Forms.Label();
			this.button_Clear2 = new System.Windows.Forms.Button();
			this.button_ExcelData2Paste = new System.Windows.Forms.Button();
			this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
			this.contextMenuStripEditRows = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemPreAppend = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPostAppend = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.radioButton_1 = new System.Windows.Forms.RadioButton();
			this.radioButton_5 = new System.Windows.Forms.RadioButton();
			this.labelDirectEntry = new System.Windows.Forms.Label();
			this.buttonUsage = new System.Windows.Forms.Button();
			this.ButtonTheorem = new System.Windows.Forms.Button();
			this.ButtonDataInputHelp = new System.Windows.Forms.Button();
			this.dataGridView2 = new galroZa.advancedDataGridView();
			this.Data2Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Data2Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Data2Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridView1 = new galroZa.advancedDataGridView();
			this.Data1Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Data1Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Data1Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1.SuspendLayout();
			this.contextMenuStripEditRows.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTitle.Location = new System.Drawing.Point(43, 10);
			this.labelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(432, 13);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "対応を持たない２群のデータに差があるかの検定 (Wilcoxonの順位和検定)";
			// 
			// buttonDrawGraph1
			// 
			this.buttonDrawGraph1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonDrawGraph1.Location = new System.Drawing.Point(174, 173);
			this.buttonDrawGraph1.Margin = new System.Windows.Forms.Padding(2);
			this.buttonDrawGraph1.Name = "buttonDrawGraph1";
			this.buttonDrawGraph1.Size = new System.Drawing.Size(75, 18);
			this.buttonDrawGraph1.TabIndex = 21;
			this.buttonDrawGraph1.Text = "データ分布";
			this.buttonDrawGraph1.UseVisualStyleBackColor = true;
			this.buttonDrawGraph1.Click += new System.EventHandler(this.ButtonDrawGraph1_Click);
			// 
			// button_ExecCalc
			// 
			this.button_ExecCalc.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_ExecCalc.Location = new System.Drawing.Point(246, 34);
			this.button_ExecCalc.Margin = new System.Windows.Forms.Padding(2);
			this.button_ExecCalc.Name = "button_ExecCalc";
			this.button_ExecCalc.Size = new System.Drawing.Size(80, 20);
			this.button_ExecCalc.TabIndex = 20;
			this.button_ExecCalc.Text = "計算実行";
			this.button_ExecCalc.UseVisualStyleBackColor = true;
			this.button_ExecCalc.Click += new System.EventHandler(this.Button_ExecCalc_Click);
			// 
			// textBoxResult
			// 
			this.textBoxResult.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxResult.Location = new System.Drawing.Point(74, 86);
			this.textBoxResult.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxResult.Name = "textBoxResult";
			this.textBoxResult.ReadOnly = true;
			this.textBoxResult.Size = new System.Drawing.Size(326, 18);
			this.textBoxResult.TabIndex = 27;
			// 
			// labelKekka
			// 
			this.labelKekka.AutoSize = true;
			this.labelKekka.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKekka.Location = new System.Drawing.Point(17, 90);
			this.labelKekka.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelKekka.Name = "labelKekka";
			this.labelKekka.Size = new System.Drawing.Size(53, 11);
			this.labelKekka.TabIndex = 26;
			this.labelKekka.Text = "結　果：";
			// 
			// button_ExcelData1Paste
			// 
			this.button_ExcelData1Paste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_ExcelData1Paste.Location = new System.Drawing.Point(109, 195);
			this.button_ExcelData1Paste.Margin = new System.Windows.Forms.Padding(2);
			this.button_ExcelData1Paste.Name = "button_ExcelData1Paste";
			this.button_ExcelData1Paste.Size = new System.Drawing.Size(100, 18);
			this.button_ExcelData1Paste.TabIndex = 29;
			this.button_ExcelData1Paste.Text = "表データを貼り付け";
			this.button_ExcelData1Paste.UseVisualStyleBackColor = true;
			this.button_ExcelData1Paste.Click += new System.EventHandler(this.Button_ExcelData1Paste_Click);
			// 
			// button_Clear1
			// 
			this.button_Clear1.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Clear1.Location = new System.Drawing.Point(213, 195);
			this.button_Clear1.Margin = new System.Windows.Forms.Padding(2);
			this.button_Clear1.Name = "button_Clear1";
			this.button_Clear1.Size = new System.Drawing.Size(42, 18);
			this.button_Clear1.TabIndex = 30;
			this.button_Clear1.Text = "クリア";
			this.button_Clear1.UseVisualStyleBackColor = true;
			this.button_Clear1.Click += new System.EventHandler(this.Button_Clear1_Click);
			// 
			// labelYuuisuijun
			// 
			this.labelYuuisuijun.AutoSize = true;
			this.labelYuuisuijun.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelYuuisuijun.Location = new System.Drawing.Point(19, 37);
			this.labelYuuisuijun.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelYuuisuijun.Name = "labelYuuisuijun";
			this.labelYuuisuijun.Size = new System.Drawing.Size(95, 11);
			this.labelYuuisuijun.TabIndex = 31;
			this.labelYuuisuijun.Text = "有意水準α(％):";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.textBoxWValue);
			this.groupBox1.Controls.Add(this.labelWchi);
			this.groupBox1.Controls.Add(this.ButtonDrawDistribution);
			this.groupBox1.Controls.Add(this.labelPchi);
			this.groupBox1.Controls.Add(this.textBoxPValue);
			this.groupBox1.Controls.Add(this.labelKanma);
			this.groupBox1.Controls.Add(this.labelTojiruKakko);
			this.groupBox1.Controls.Add(this.textBoxAcceptance2);
			this.groupBox1.Controls.Add(this.labelSaitakuiki);
			this.groupBox1.Controls.Add(this.textBoxAcceptance1);
			this.groupBox1.Controls.Add(this.labelZchi);
			this.groupBox1.Controls.Add(this.textBoxZValue);
			this.groupBox1.Controls.Add(this.labelKekka);
			this.groupBox1.Controls.Add(this.textBoxResult);
			this.groupBox1.Location = new System.Drawing.Point(13, 55);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(516, 113);
			this.groupBox1.TabIndex = 36;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "計算結果";
			// 
			// textBoxWValue
			// 
			this.textBoxWValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxWValue.Location = new System.Drawing.Point(72, 14);
			this.textBoxWValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxWValue.Name = "textBoxWValue";
			this.textBoxWValue.ReadOnly = true;
			this.textBoxWValue.Size = new System.Drawing.Size(75, 18);
			this.textBoxWValue.TabIndex = 47;
			// 
			// labelWchi
			// 
			this.labelWchi.AutoSize = true;
			this.labelWchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelWchi.Location = new System.Drawing.Point(19, 18);
			this.labelWchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelWchi.Name = "labelWchi";
			this.labelWchi.Size = new System.Drawing.Size(53, 11);
			this.labelWchi.TabIndex = 46;
			this.labelWchi.Text = "Ｗ　値：";
			// 
			// ButtonDrawDistribution
			// 
			this.ButtonDrawDistribution.Enabled = false;
			this.ButtonDrawDistribution.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ButtonDrawDistribution.Location = new System.Drawing.Point(357, 62);
			this.ButtonDrawDistribution.Margin = new System.Windows.Forms.Padding(2);
			this.ButtonDrawDistribution.Name = "ButtonDrawDistribution";
			this.ButtonDrawDistribution.Size = new System.Drawing.Size(80, 20);
			this.ButtonDrawDistribution.TabIndex = 45;
			this.ButtonDrawDistribution.Text = "分布関数";
			this.ButtonDrawDistribution.UseVisualStyleBackColor = true;
			this.ButtonDrawDistribution.Click += new System.EventHandler(this.ButtonDrawDistribution_Click);
			// 
			// labelPchi
			// 
			this.labelPchi.AutoSize = true;
			this.labelPchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelPchi.Location = new System.Drawing.Point(15, 42);
			this.labelPchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelPchi.Name = "labelPchi";
			this.labelPchi.Size = new System.Drawing.Size(59, 11);
			this.labelPchi.TabIndex = 40;
			this.labelPchi.Text = "Ｐ値(%)：";
			// 
			// textBoxPValue
			// 
			this.textBoxPValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxPValue.Location = new System.Drawing.Point(72, 38);
			this.textBoxPValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxPValue.Name = "textBoxPValue";
			this.textBoxPValue.ReadOnly = true;
			this.textBoxPValue.Size = new System.Drawing.Size(75, 18);
			this.textBoxPValue.TabIndex = 39;
			// 
			// labelKanma
			// 
			this.labelKanma.AutoSize = true;
			this.labelKanma.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelKanma.Location = new System.Drawing.Point(343, 42);
			this.labelKanma.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelKanma.Name = "labelKanma";
			this.labelKanma.Size = new System.Drawing.Size(11, 11);
			this.labelKanma.TabIndex = 38;
			this.labelKanma.Text = ",";
			// 
			// labelTojiruKakko
			// 
			this.labelTojiruKakko.AutoSize = true;
			this.labelTojiruKakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelTojiruKakko.Location = new System.Drawing.Point(422, 42);
			this.labelTojiruKakko.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelTojiruKakko.Name = "labelTojiruKakko";
			this.labelTojiruKakko.Size = new System.Drawing.Size(11, 11);
			this.labelTojiruKakko.TabIndex = 37;
			this.labelTojiruKakko.Text = ")";
			// 
			// textBoxAcceptance2
			// 
			this.textBoxAcceptance2.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance2.Location = new System.Drawing.Point(360, 38);
			this.textBoxAcceptance2.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxAcceptance2.Name = "textBoxAcceptance2";
			this.textBoxAcceptance2.ReadOnly = true;
			this.textBoxAcceptance2.Size = new System.Drawing.Size(57, 18);
			this.textBoxAcceptance2.TabIndex = 31;
			// 
			// labelSaitakuiki
			// 
			this.labelSaitakuiki.AutoSize = true;
			this.labelSaitakuiki.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelSaitakuiki.Location = new System.Drawing.Point(163, 42);
			this.labelSaitakuiki.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelSaitakuiki.Name = "labelSaitakuiki";
			this.labelSaitakuiki.Size = new System.Drawing.Size(113, 11);
			this.labelSaitakuiki.TabIndex = 30;
			this.labelSaitakuiki.Text = "帰無仮説の採択域:(";
			// 
			// textBoxAcceptance1
			// 
			this.textBoxAcceptance1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxAcceptance1.Location = new System.Drawing.Point(279, 38);
			this.textBoxAcceptance1.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxAcceptance1.Name = "textBoxAcceptance1";
			this.textBoxAcceptance1.ReadOnly = true;
			this.textBoxAcceptance1.Size = new System.Drawing.Size(57, 18);
			this.textBoxAcceptance1.TabIndex = 29;
			// 
			// labelZchi
			// 
			this.labelZchi.AutoSize = true;
			this.labelZchi.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelZchi.Location = new System.Drawing.Point(164, 18);
			this.labelZchi.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelZchi.Name = "labelZchi";
			this.labelZchi.Size = new System.Drawing.Size(53, 11);
			this.labelZchi.TabIndex = 28;
			this.labelZchi.Text = "Ｚ　値：";
			// 
			// textBoxZValue
			// 
			this.textBoxZValue.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBoxZValue.Location = new System.Drawing.Point(221, 14);
			this.textBoxZValue.Margin = new System.Windows.Forms.Padding(2);
			this.textBoxZValue.Name = "textBoxZValue";
			this.textBoxZValue.ReadOnly = true;
			this.textBoxZValue.Size = new System.Drawing.Size(75, 18);
			this.textBoxZValue.TabIndex = 27;
			// 
			// labelDai1gunnoData
			// 
			this.labelDai1gunnoData.AutoSize = true;
			this.labelDai1gunnoData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDai1gunnoData.Location = new System.Drawing.Point(15, 199);
			this.labelDai1gunnoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelDai1gunnoData.Name = "labelDai1gunnoData";
			this.labelDai1gunnoData.Size = new System.Drawing.Size(89, 11);
			this.labelDai1gunnoData.TabIndex = 37;
			this.labelDai1gunnoData.Text = "第１群のデータ";
			// 
			// labelDai2gunnoData
			// 
			this.labelDai2gunnoData.AutoSize = true;
			this.labelDai2gunnoData.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDai2gunnoData.Location = new System.Drawing.Point(283, 199);
			this.labelDai2gunnoData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelDai2gunnoData.Name = "labelDai2gunnoData";
			this.labelDai2gunnoData.Size = new System.Drawing.Size(89, 11);
			this.labelDai2gunnoData.TabIndex = 41;
			this.labelDai2gunnoData.Text = "第２群のデータ";
			// 
			// button_Clear2
			// 
			this.button_Clear2.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_Clear2.Location = new System.Drawing.Point(487, 195);
			this.button_Clear2.Margin = new System.Windows.Forms.Padding(2);
			this.button_Clear2.Name = "button_Clear2";
			this.button_Clear2.Size = new System.Drawing.Size(42, 18);
			this.button_Clear2.TabIndex = 40;
			this.button_Clear2.Text = "クリア";
			this.button_Clear2.UseVisualStyleBackColor = true;
			this.button_Clear2.Click += new System.EventHandler(this.Button_Clear2_Click);
			// 
			// button_ExcelData2Paste
			// 
			this.button_ExcelData2Paste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_ExcelData2Paste.Location = new System.Drawing.Point(375, 195);
			this.button_ExcelData2Paste.Margin = new System.Windows.Forms.Padding(2);
			this.button_ExcelData2Paste.Name = "button_ExcelData2Paste";
			this.button_ExcelData2Paste.Size = new System.Drawing.Size(100, 18);
			this.button_ExcelData2Paste.TabIndex = 39;
			this.button_ExcelData2Paste.Text = "表データを貼り付け";
			this.button_ExcelData2Paste.UseVisualStyleBackColor = true;
			this.button_ExcelData2Paste.Click += new System.EventHandler(this.Button_ExcelData2Paste_Click);
			// 
			// checkBoxUseLabel
			// 
			this.checkBoxUseLabel.AutoSize = true;
			this.checkBoxUseLabel.Location = new System.Drawing.Point(17, 174);
			this.checkBoxUseLabel.Margin = new System.Windows.Forms.Padding(2);
			this.checkBoxUseLabel.Name = "checkBoxUseLabel";
			this.checkBoxUseLabel.Size = new System.Drawing.Size(147, 16);
			this.checkBoxUseLabel.TabIndex = 45;
			this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
			this.checkBoxUseLabel.UseVisualStyleBackColor = true;
			// 
			// contextMenuStripEditRows
			// 
			this.contextMenuStripEditRows.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPreAppend,
            this.toolStripMenuItemPostAppend,
            this.ToolStripMenuItemDelete});
			this.contextMenuStripEditRows.Name = "contextMenuStripEditRows";
			this.contextMenuStripEditRows.Size = new System.Drawing.Size(144, 70);
			// 
			// toolStripMenuItemPreAppend
			// 
			this.toolStripMenuItemPreAppend.Name = "toolStripMenuItemPreAppend";
			this.toolStripMenuItemPreAppend.Size = new System.Drawing.Size(143, 22);
			this.toolStripMenuItemPreAppend.Text = "直前に行追加";
			this.toolStripMenuItemPreAppend.Click += new System.EventHandler(this.toolStripMenuItemPreAppend_Click);
			// 
			// toolStripMenuItemPostAppend
			// 
			this.toolStripMenuItemPostAppend.Name = "toolStripMenuItemPostAppend";
			this.toolStripMenuItemPostAppend.Size = new System.Drawing.Size(143, 22);
			this.toolStripMenuItemPostAppend.Text = "直後に行追加";
			this.toolStripMenuItemPostAppend.Click += new System.EventHandler(this.toolStripMenuItemPostAppend_Click);
			// 
			// ToolStripMenuItemDelete
			// 
			this.ToolStripMenuItemDelete.Name = "ToolStripMenuItemDelete";
			this.ToolStripMenuItemDelete.Size = new System.Drawing.Size(143, 22);
			this.ToolStripMenuItemDelete.Text = "行削除";
			this.ToolStripMenuItemDelete.Click += new System.EventHandler(this.ToolStripMenuItemDelete_Click);
			// 
			// radioButton_1
			// 
			this.radioButton_1.AutoSize = true;
			this.radioButton_1.Location = new System.Drawing.Point(188, 35);
			this.radioButton_1.Name = "radioButton_1";
			this.radioButton_1.Size = new System.Drawing.Size(43, 16);
			this.radioButton_1.TabIndex = 48;
			this.radioButton_1.TabStop = true;
			this.radioButton_1.Text = "１％";
			this.radioButton_1.UseVisualStyleBackColor = true;
			// 
			// radioButton_5
			// 
			this.radioButton_5.AutoSize = true;
			this.radioButton_5.Checked = true;
			this.radioButton_5.Location = new System.Drawing.Point(127, 35);
			this.radioButton_5.Name = "radioButton_5";
			this.radioButton_5.Size = new System.Drawing.Size(43, 16);
			this.radioButton_5.TabIndex = 47;
			this.radioButton_5.TabStop = true;
			this.radioButton_5.Text = "５％";
			this.radioButton_5.UseVisualStyleBackColor = true;
			// 
			// labelDirectEntry
			// 
			this.labelDirectEntry.AutoSize = true;
			this.labelDirectEntry.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDirectEntry.ForeColor = System.Drawing.Color.Red;
			this.labelDirectEntry.Location = new System.Drawing.Point(376, 176);
			this.labelDirectEntry.Name = "labelDirectEntry";
			this.labelDirectEntry.Size = new System.Drawing.Size(77, 12);
			this.labelDirectEntry.TabIndex = 50;
			this.labelDirectEntry.Text = "直接入力可能";
			// 
			// buttonUsage
			// 
			this.buttonUsage.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonUsage.Location = new System.Drawing.Point(345, 35);
			this.buttonUsage.Name = "buttonUsage";
			this.buttonUsage.Size = new System.Drawing.Size(60, 18);
			this.buttonUsage.TabIndex = 52;
			this.buttonUsage.Text = "使用法";
			this.buttonUsage.UseVisualStyleBackColor = true;
			this.buttonUsage.Click += new System.EventHandler(this.ButtonUsage_Click);
			// 
			// ButtonTheorem
			// 
			this.ButtonTheorem.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ButtonTheorem.Location = new System.Drawing.Point(411, 35);
			this.ButtonTheorem.Name = "ButtonTheorem";
			this.ButtonTheorem.Size = new System.Drawing.Size(60, 18);
			this.ButtonTheorem.TabIndex = 51;
			this.ButtonTheorem.Text = "考え方";
			this.ButtonTheorem.UseVisualStyleBackColor = true;
			this.ButtonTheorem.Visible = false;
			this.ButtonTheorem.Click += new System.EventHandler(this.ButtonTheorem_Click);
			// 
			// ButtonDataInputHelp
			// 
			this.ButtonDataInputHelp.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ButtonDataInputHelp.Location = new System.Drawing.Point(261, 173);
			this.ButtonDataInputHelp.Margin = new System.Windows.Forms.Padding(2);
			this.ButtonDataInputHelp.Name = "ButtonDataInputHelp";
			this.ButtonDataInputHelp.Size = new System.Drawing.Size(105, 18);
			this.ButtonDataInputHelp.TabIndex = 53;
			this.ButtonDataInputHelp.Text = "データ入力のヘルプ";
			this.ButtonDataInputHelp.UseVisualStyleBackColor = true;
			this.ButtonDataInputHelp.Click += new System.EventHandler(this.ButtonDataInputHelp_Click);
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dataGridView2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data2Column1,
            this.Data2Column2,
            this.Data2Column4});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView2.Location = new System.Drawing.Point(280, 219);
			this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridView2.MultiSelect = false;
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView2.RowTemplate.Height = 24;
			this.dataGridView2.Size = new System.Drawing.Size(250, 150);
			this.dataGridView2.TabIndex = 38;
			this.dataGridView2.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView2_CellMouseDown);
			// 
			// Data2Column1
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Data2Column1.DefaultCellStyle = dataGridViewCellStyle4;
			this.Data2Column1.HeaderText = "NO";
			this.Data2Column1.Name = "Data2Column1";
			this.Data2Column1.ReadOnly = true;
			this.Data2Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Data2Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data2Column1.Width = 23;
			// 
			// Data2Column2
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Data2Column2.DefaultCellStyle = dataGridViewCellStyle5;
			this.Data2Column2.HeaderText = "ID";
			this.Data2Column2.Name = "Data2Column2";
			this.Data2Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data2Column2.Width = 23;
			// 
			// Data2Column4
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Data2Column4.DefaultCellStyle = dataGridViewCellStyle6;
			this.Data2Column4.HeaderText = "Value";
			this.Data2Column4.Name = "Data2Column4";
			this.Data2Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data2Column4.Width = 41;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data1Column1,
            this.Data1Column2,
            this.Data1Column4});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridView1.Location = new System.Drawing.Point(12, 219);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dataGridView1.RowTemplate.Height = 24;
			this.dataGridView1.Size = new System.Drawing.Size(250, 150);
			this.dataGridView1.TabIndex = 28;
			this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
			// 
			// Data1Column1
			// 
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Data1Column1.DefaultCellStyle = dataGridViewCellStyle10;
			this.Data1Column1.HeaderText = "NO";
			this.Data1Column1.Name = "Data1Column1";
			this.Data1Column1.ReadOnly = true;
			this.Data1Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Data1Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data1Column1.Width = 23;
			// 
			// Data1Column2
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.Data1Column2.DefaultCellStyle = dataGridViewCellStyle11;
			this.Data1Column2.HeaderText = "ID";
			this.Data1Column2.Name = "Data1Column2";
			this.Data1Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data1Column2.Width = 23;
			// 
			// Data1Column4
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Data1Column4.DefaultCellStyle = dataGridViewCellStyle12;
			this.Data1Column4.HeaderText = "Value";
			this.Data1Column4.Name = "Data1Column4";
			this.Data1Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Data1Column4.Width = 41;
			// 
			// WilcoxonRankSumTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 375);
			this.Controls.Add(this.ButtonDataInputHelp);
			this.Controls.Add(this.buttonUsage);
			this.Controls.Add(this.ButtonTheorem);
			this.Controls.Add(this.labelDirectEntry);
			this.Controls.Add(this.radioButton_1);
			this.Controls.Add(this.radioButton_5);
			this.Controls.Add(this.checkBoxUseLabel);
			this.Controls.Add(this.labelDai2gunnoData);
			this.Controls.Add(this.button_Clear2);
			this.Controls.Add(this.button_ExcelData2Paste);
			this.Controls.Add(this.dataGridView2);
			this.Controls.Add(this.labelDai1gunnoData);
			this.Controls.Add(this.labelYuuisuijun);
			this.Controls.Add(this.button_Clear1);
			this.Controls.Add(this.button_ExcelData1Paste);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.buttonDrawGraph1);
			this.Controls.Add(this.button_ExecCalc);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.Name = "WilcoxonRankSumTest";
			this.Text = "ノンパラメトリック検定";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.contextMenuStripEditRows.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
