/*
 * Extends the WinForms DataGridView with helpers that fill rows from tab-separated text lines,
 * read chosen columns back as string or double arrays, and copy, paste, insert and delete rows for
 * a context menu. The numeric readers parse each cell with double.Parse, paint cells that parse
 * white and those that fail yellow, and use 0.0 for failures. Pasting uses the row saved by
 * SetClickedCellIndex as the target and asks miscellaneous.calcBox1DIntfPatternAdv how the source
 * and target row ranges overlap, coded as a pattern number. Many row-changing calls reset
 * RowsCopyAreaSpecified to -1. evalDouble and evalInt hold a name and a text and parse the text,
 * showing a message box on empty or bad input.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
namespace galroZa
{
	/*********************************/
	public class advancedDataGridView : System.Windows.Forms.DataGridView
	{
		/// <summary>
		/// Row and column recorded by SetClickedCellIndex; the large negative start values stay
		/// until that call, and PasteRows uses clicked_row as the first target row.
		/// </summary>
		int			clicked_row = -1000000;
		int			clicked_col = -1000000;
		/// <summary>
		/// Read back through GetRowsCopyAreaSpecFlag: 1 after SetRowsCopyAreaSpecFlag or after a
		/// paste that grows the grid, -1 after the calls that clear, import, remove or insert rows.
		/// </summary>
		int			RowsCopyAreaSpecified = -1;

		/// <summary>
		/// Mono's DataGridView autosizes a column being added before the new-row slot has a cell
		/// for it, which throws; autosizing is held off while a column is added.
		/// </summary>
		protected override DataGridViewColumnCollection CreateColumnsInstance()
		{
			// Columns added to this grid go through the nested collection below.
			return new ColumnCollection(this);
		}

		/// <summary>
		/// Overrides only Add; every other member behaves as in DataGridViewColumnCollection.
		/// </summary>
		private class ColumnCollection : DataGridViewColumnCollection
		{
			private readonly DataGridView grid;

			public ColumnCollection(DataGridView grid) : base(grid)
			{
				this.grid = grid;
			}

			public override int Add(DataGridViewColumn column)
			{
				// The mode is saved first so that the finally block can restore it even when
				// base.Add throws.
				DataGridViewAutoSizeColumnsMode mode = grid.AutoSizeColumnsMode;
				grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				try
				{
					return base.Add(column);
				}
				finally
				{
					grid.AutoSizeColumnsMode = mode;
				}
			}
		}

		/// <summary>
		/// Removes rows only; columns and their header texts stay.
		/// </summary>
		public void Clear()
		{
			Rows.Clear();
			RowsCopyAreaSpecified = -1;
		}


		/// <summary>
		/// Counts data rows only. When AllowUserToAddRows is true, the last row is the new-row
		/// slot, so 5 entries in Rows mean 4 data rows.
		/// </summary>
		public int GetRowCount()
		{
			if( this.AllowUserToAddRows == false )
			{
				return this.Rows.Count;
			}else
			{
				return this.Rows.Count - 1;
			}
		}

		public int GetColumnCount()
		{
			return this.Columns.Count;
		}

		/// <summary>
		/// Adds one empty row per line and skips the first line when UseLabel is true. The line
		/// contents are not written, so 10 lines with a label give 9 blank rows for a later import
		/// to fill.
		/// </summary>
		public void SetGridRows( System.Collections.ArrayList lines,bool UseLabel = false )
		{
			Rows.Clear();
			int i = 0;
			foreach( string x in lines )
			{
				if( i == 0 && UseLabel != false )
				{
					i++;
				}else
				{
					Rows.Add(); i++;
				}
				
			}
			
		}

		/// <summary>
		/// Discards all rows and then adds RowCount blank ones; zero or a negative count leaves no
		/// data rows.
		/// </summary>
		public void SetRowCount( int RowCount )
		{
			this.Rows.Clear();

			for( int i = 0; i < RowCount; i++ )
			{
				Rows.Add();
			}
	
			
		}


		/// <summary>
		/// Returns true when every line splits on tabs into the same number of fields, with empty
		/// fields counted. For example, "a\tb" and "c\t" both give 2 and pass, but a later
		/// "a\tb\tc" fails. An empty list returns true.
		/// </summary>
		public bool IsValidImportData( System.Collections.ArrayList lines )
		{

			
			// -1 means that no line has been seen yet, so the first line only sets the count.
			int ColumnNumb_local = -1;
			foreach( string x in lines )
			{
				string [] r = x.Split(new char [] {'\t'});

				int nColumn = 0;
				foreach( string ss in r )
				{
					nColumn++;
				}

				if( ColumnNumb_local >= 0 )
				{
					if( ColumnNumb_local != nColumn )
					{
						return false;
					}
				}
				ColumnNumb_local = nColumn;
			}
			
			return true;
		}
		/// <summary>
		/// Checks only that each line has at least one non-empty field. A blank line, or one made
		/// only of tabs, returns false; field counts may differ between lines.
		/// </summary>
		public bool IsValidImportData_2( System.Collections.ArrayList lines )
		{
			
			foreach( string x in lines )
			{
				string [] r = x.Split(new char [] {'\t'});

				int nColumn = 0;
				foreach( string ss in r )
				{
					if( ss != "" )
					{
						nColumn++;
					}
				}
				if( nColumn == 0 )
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Writes tab-separated lines into rows that already exist, starting at row ys. Column 0
		/// gets a running 1-based counter, and the fields go to column 1 onward, or to column 2
		/// onward when autoID puts an eight-digit ID in column 1. With UseLabel, the first line
		/// sets header texts instead of filling a row. A line that throws shows a message box, and
		/// the loop continues.
		/// </summary>
		public void ImportDataToGrid( System.Collections.ArrayList lines, int ys, bool UseLabel, bool autoID = false )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			int DataCount = 0;
			// n_X includes column 0. Without autoID, fields r[0]..r[n_X-2] fill columns 1..n_X-1,
			// so 5 columns take 4 fields. Extra fields are ignored, and a line with too few fields
			// takes the catch path.
			int n_X = this.ColumnCount;
			int DataLineCount = 0;
			int i;
			int h = ys;
			foreach( string x in lines )
			{
				try
				{
					string [] r = x.Split(new char [] {'\t'});
					if( UseLabel && DataLineCount == 0 )		// ヘッダーに項目名がある
					{
						if( autoID )
						{
							// 1列目はID。
							for( i = 1; i <= n_X - 1 - 1;i++ )
							{
								// With autoID, field i-1 goes to column i+1, so 5 columns take 3
								// fields into columns 2..4, and column 1 keeps its own header.
								this.Columns[i+1].HeaderText = r[i-1];
							}

						}else
						{
							for( i = 1; i <= n_X - 1;i++ )
							{
								this.Columns[i].HeaderText = r[i-1];
							}

						}
						DataLineCount++;
					}else				// ヘッダーにデータがある
					{
						DataCount++;
						
						// DataCount counts only data lines and starts at 0 on each call, so column
						// 0 restarts at 1 whatever ys is.
						this[0,h].Value = DataCount.ToString();
						// D8 pads the counter to eight digits, so the third data line gets
						// 00000003.
						if( autoID )
						{
							// 1列目はID。
							
							this[1,h].Value = DataCount.ToString("D8");
							for( i = 1; i <= n_X - 1 - 1;i++ ){
								this[1+i,h].Value = r[i-1];
							}
						
						}else
						{
							for( i = 1; i <= n_X - 1;i++ ){
								this[i,h].Value = r[i-1];
							}
						}
						// h advances only after a line has been written through, so after a line
						// that throws, the next line starts at the same row.
						h++;		// Y:次のデータ行番号;
						DataLineCount++;
					}


				}catch
				{
					System.Windows.Forms.MessageBox.Show("advancedDataGridView::ImportDataToGrid; データが不正です !!");
				}
			
			}
			this.RowsCopyAreaSpecified = -1;
		}
		/// <summary>
		/// Fills rows from row 0 like ImportDataToGrid without autoID. It writes as many fields as
		/// the line holds rather than as many columns as the grid holds, so a line with more fields
		/// than columns minus one ends in the catch path. The header line still needs at least
		/// n_X-1 fields.
		/// </summary>
		public void ImportDataToGrid_2( System.Collections.ArrayList lines, bool UseLabel )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			int DataCount = 0;
			int n_X = this.ColumnCount;
			int DataLineCount = 0;
			int i;
			int h = 0;
			foreach( string x in lines )
			{
				try
				{
					string [] r = x.Split(new char [] {'\t'});
					if( UseLabel && DataLineCount == 0 )		// ヘッダーに項目名がある
					{
					
						for( i = 1; i <= n_X - 1;i++ )
						{
							this.Columns[i].HeaderText = r[i-1];
						}

						DataLineCount++;
					}else				// ヘッダーにデータがある
					{
						DataCount++;
						
						this[0,h].Value = DataCount.ToString();
						// Counts the split fields, which equals r.Length.
						int nColumn = 0;
						foreach( string ss in r )
						{
							nColumn++;
						}

						for( i = 1; i <= nColumn;i++ ){
							this[i,h].Value = r[i-1];
						}

						h++;		// Y:次のデータ行番号;
						DataLineCount++;
					}


				}catch
				{
					System.Windows.Forms.MessageBox.Show("advancedDataGridView::ImportDataToGrid_2; データが不正です !!");
				}
			
			}
			this.RowsCopyAreaSpecified = -1;
		}

		/// <summary>
		/// Reads one column of the GetRowCount data rows into a new double array, casting each cell
		/// value to string before parsing. An empty or non-numeric cell becomes 0.0, is painted
		/// yellow, is logged with its 1-based row number, and has its cell text replaced by "0".
		/// </summary>
		public int GetDataFromGrid1( int columnIndex, ref int nData, ref double[] dataArray )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			nData = GetRowCount();
			// nData is set through ref even when the method stops here with -1.
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGrid1; データが未登録");
				return -1;
			}

			int errCount = 0;
			dataArray = new double[nData];
			for( int i = 0; i < nData; i++ )
			{
				string strValue = "";
				if( this[columnIndex,i].Value != null )
					strValue = (string)this[columnIndex,i].Value;
				double d;
				try
				{
					d = double.Parse( strValue );
					this[columnIndex,i].Style.BackColor = System.Drawing.Color.White;
				}catch
				{
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "Invalid data[" + (i+1).ToString() + "]\r\n");
					this[columnIndex,i].Style.BackColor = System.Drawing.Color.Yellow;
					d = 0.0;
					this[columnIndex,i].Value = d.ToString();
				}
				dataArray[i] = d;
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}
		/// <summary>
		/// Uses the same row walk as GetDataFromGrid1 but keeps the raw text, with null cells read
		/// as empty strings; nothing is parsed or coloured.
		/// </summary>
		public int GetDataFromGrid1String( int columnIndex, ref int nData, ref string[] dataArray )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			nData = GetRowCount();
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGrid1; データが未登録");
				return -1;
			}

			int errCount = 0;
			dataArray = new string[nData];
			for( int i = 0; i < nData; i++ )
			{
				string strValue = "";
				if( this[columnIndex,i].Value != null )
					strValue = (string)this[columnIndex,i].Value;

				dataArray[i] = strValue;
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}

		/*************************************/
		public int GetDataFromGrid2( int columnIndex1, int columnIndex2, ref int nData, 
									ref double[] dataArray1, ref double[] dataArray2 )
		{
			// Reads two numeric columns into parallel arrays, where index i of both comes from
			// grid row i. Each column is parsed, coloured and replaced by "0" on failure on its
			// own, so a bad cell in one column leaves the other unchanged. Values go through
			// ToString, so non-string cells are read too.
			ixneTec.LOG log = new ixneTec.LOG();
			nData = GetRowCount();
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGrid2; データが未登録");
				return -1;
			}

			int errCount = 0;
			dataArray1 = new double[nData];
			dataArray2 = new double[nData];
			for( int i = 0; i < nData; i++ )
			{
				string strValue1 = "";
				string strValue2 = "";
				if( this[columnIndex1,i].Value != null )
					strValue1 = (string)this[columnIndex1,i].Value.ToString();
				if( this[columnIndex2,i].Value != null )
					strValue2 = (string)this[columnIndex2,i].Value.ToString();
				double d1;
				try
				{
					d1 = double.Parse( strValue1 );
					this[columnIndex1,i].Style.BackColor = System.Drawing.Color.White;
				}catch
				{
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "Invalid data[" + (i+1).ToString() + "]\r\n");
					d1 = 0.0;
					this[columnIndex1,i].Style.BackColor = System.Drawing.Color.Yellow;
					this[columnIndex1,i].Value = d1.ToString();
				}
				double d2;
				try
				{
					d2 = double.Parse( strValue2 );
					this[columnIndex2,i].Style.BackColor = System.Drawing.Color.White;
				}catch
				{
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "Invalid data[" + (i+1).ToString() + "]\r\n");
					d2 = 0.0;
					this[columnIndex2,i].Style.BackColor = System.Drawing.Color.Yellow;
					this[columnIndex2,i].Value = d2.ToString();
				}
				dataArray1[i] = d1;
				dataArray2[i] = d2;
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}

		/// <summary>
		/// This overload is chosen by passing a string[] as dataArray1. It keeps the first column
		/// as text and parses only the second.
		/// </summary>
		public int GetDataFromGrid2( int columnIndex1, int columnIndex2, ref int nData, 
									ref string[] dataArray1, ref double[] dataArray2 )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			nData = GetRowCount();
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGrid2; データが未登録");
				return -1;
			}

			int errCount = 0;
			dataArray1 = new string[nData];
			dataArray2 = new double[nData];
			for( int i = 0; i < nData; i++ )
			{
				string strValue1 = "";
				string strValue2 = "";
				if( this[columnIndex1,i].Value != null )
					strValue1 = this[columnIndex1,i].Value.ToString();
				if( this[columnIndex2,i].Value != null )
					strValue2 = this[columnIndex2,i].Value.ToString();

				double d2;
				try
				{
					d2 = double.Parse( strValue2 );
					this[columnIndex2,i].Style.BackColor = System.Drawing.Color.White;
				}catch
				{
					log.trace( (int)ixneTec.LOG.LogKind.ERROR_, "Invalid data[" + (i+1).ToString() + "]\r\n");
					d2 = 0.0;
					this[columnIndex2,i].Style.BackColor = System.Drawing.Color.Yellow;
					this[columnIndex2,i].Value = d2.ToString();
				}
	
				dataArray1[i] = strValue1;
				dataArray2[i] = d2;
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}

		/// <summary>
		/// Takes two text columns and one numeric column. Here a failed parse increments errCount
		/// and leaves the cell text as it is, so any yellow cell makes the result -1, while all
		/// arrays are still filled.
		/// </summary>
		public int GetDataFromGrid3( int columnIndex1, int columnIndex2, int columnIndex3, 
								ref int nData, ref string[] dataArray1, ref string[] dataArray2, ref double[] dataArray3 )
		{
			ixneTec.LOG log = new ixneTec.LOG();
			nData = GetRowCount();
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGrid2; データが未登録");
				return -1;
			}

			int errCount = 0;
			dataArray1 = new string[nData];
			dataArray2 = new string[nData];
			dataArray3 = new double[nData];
			for( int i = 0; i < nData; i++ )
			{
				string strValue1 = "";
				string strValue2 = "";
				string strValue3 = "";
				if( this[columnIndex1,i].Value != null )
					strValue1 = this[columnIndex1,i].Value.ToString();
				if( this[columnIndex2,i].Value != null )
					strValue2 = this[columnIndex2,i].Value.ToString();
				if( this[columnIndex3,i].Value != null )
					strValue3 = this[columnIndex3,i].Value.ToString();
				double d3;
				try
				{
					d3 = double.Parse( strValue3 );
					this[columnIndex3,i].Style.BackColor = System.Drawing.Color.White;
				}catch
				{
					d3 = 0.0;
					this[columnIndex3,i].Style.BackColor = System.Drawing.Color.Yellow;
					errCount++;
				}
				dataArray1[i] = strValue1;
				dataArray2[i] = strValue2;
				dataArray3[i] = d3;
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}


		/// <summary>
		/// Reads every column from columnIndexStart to the last one into a single flat array stored
		/// column by column: row i at column offset j sits at j*nData+i. For 3 rows and columns
		/// 2..4, row 1 of column 3 lands at 1*3+1 = 4. Any cell that fails to parse stays 0.0, is
		/// painted yellow and makes the result -1.
		/// </summary>
		public int GetDataFromGridM( int columnIndexStart, ref int nData, ref int mData, ref double[] dataArray )
		{
			nData = GetRowCount();
			if( nData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGridM; データが未登録");
				return -1;
			}
			// Columns.Count includes column 0, so a columnIndexStart at or beyond it gives mData
			// <= 0.
			int iEnd = this.Columns.Count;
			mData = iEnd - columnIndexStart;
			if( mData <= 0 )
			{
				System.Windows.Forms.MessageBox.Show("GetDataFromGridM; columnIndexStartが不正");
				return -1;
			}

			int errCount = 0;
			dataArray = new double[nData*mData];

			for( int k = 0; k < nData*mData; k++ )
			{
				dataArray[k] = 0.0;
			}

			for( int i = 0; i < nData; i++ )
			{
				for( int j = 0; j < mData; j++ )
				{
					string strValue = "";
					if( this[columnIndexStart+j,i].Value != null )
						strValue = this[columnIndexStart+j,i].Value.ToString();
					double d = 0.0;
					try
					{
						d = double.Parse( strValue );
						this[columnIndexStart+j,i].Style.BackColor = System.Drawing.Color.White;
					}catch
					{
						d = 0.0;
						this[columnIndexStart+j,i].Style.BackColor = System.Drawing.Color.Yellow;
						errCount++;
					}
					dataArray[j*nData+i] = d;
				}
			}
			if( errCount > 0 )
			{
				return -1;
			}else{
				return 0;
			}
		}

		/*************************************/
		// copy - > paste rows related methods
		/*************************************/
		public System.Collections.ArrayList GetSelectedRows()
		{
			// Scans Rows from the top, so the indices ascend whatever order the user selected rows
			// in. isRowsAreaPasteOK relies on this to test contiguity, and PasteRows relies on it
			// to find the first row.
			System.Collections.ArrayList returnList = new System.Collections.ArrayList();
			for( int i  = 0; i < Rows.Count; i++ )
			{
				if( Rows[i].Selected )
				{
					returnList.Add( i );
				}
			}
			return returnList;
		}

		/** 戻り値	-1: pasteできない行領域
		*			 0: データ欠如
		*			 1: pasteできる行領域 */
		public int isRowsAreaPasteOK()
		{
			// 選択されているか？
			System.Collections.ArrayList

			returnList	= GetSelectedRows();
			if( returnList.Count <= 0 ) {
				return 0;
			}

			// The selection is one block only if each index is exactly one more than the one
			// before; rows 3,4,5 give 1, and rows 3,5 give -1.
			for( int i  = 1; i < returnList.Count; i++ ){
				int z1 = (int)returnList[i-1];
				int z2 = (int)returnList[i];
				if( z1+1 != z2 )
				{
					return -1;
				}
			}
			return 1;			// returnList.Count >= 1; ペースト操作可能
		}


		/// <summary>
		/// Copies the selected block onto the rows starting at clicked_row, cell by cell across
		/// every column. The source is first..first+count-1 and the target is
		/// clicked_row..clicked_row+count-1. The copy runs only for pattern 1 (source wholly before
		/// target) or pattern 13 (wholly after). For source 2..4 and clicked_row 6, the target is
		/// 6..8, which is pattern 1; a target of 4..6 touches the source and gives 2.
		/// selectedRows[0] requires at least one selected row.
		/// </summary>
		public int PasteRows()
		{
			int[] ABox = new int[2];
			int[] BBox = new int[2];
			// copy -> paste
			System.Collections.ArrayList selectedRows	= GetSelectedRows();
			ABox[0]	= (int)selectedRows[0];
			ABox[1] = ABox[0] + selectedRows.Count - 1;

			BBox[0]	= this.clicked_row;
			BBox[1] = BBox[0] + selectedRows.Count - 1;

			miscellaneous m = new miscellaneous();
			int iret	= m.calcBox1DIntfPatternAdv( ABox, BBox );
			switch( iret )
			{
				case	1:
				case	13:		
					// When the target runs past the last data row, AddPostRows appends as many
					// rows as SelectedRows holds. The flag is then set to 1, after AddPostRows has
					// reset it.
					if( BBox[1] >= GetRowCount() ) {		// 末尾に拡張
						AddPostRows( BBox[1] );
						this.RowsCopyAreaSpecified = 1;
					}
					int nColumn = this.ColumnCount;
					for( int i = 0; i < selectedRows.Count; i++ )
					{
						int k = (int)selectedRows[i];
						// Source rows are consecutive, so k and m2 advance in step.
						int	m2 = this.clicked_row + i;
						for( int j = 0; j < nColumn; j++ )
						{
							// Values are copied as stored, whether string, number or null, such
							// as the numbers stored by ResetRowNo in column 0.
							this[j,m2].Value = this[j,k].Value;
						}
					}
					break;
				default:
					System.Windows.Forms.MessageBox.Show("コピー元とコピー先とが干渉しています");
					System.Windows.Forms.MessageBox.Show("iret=" + iret.ToString());
					System.Windows.Forms.MessageBox.Show("abox=(" + ABox[0].ToString() + "," + ABox[1].ToString() + ")");
					System.Windows.Forms.MessageBox.Show("bbox=(" + BBox[0].ToString() + "," + BBox[1].ToString() + ")");
					return -1;
			}


			return 0;
		}

		public void SetRowsCopyAreaSpecFlag()
		{
			RowsCopyAreaSpecified = 1;
		}
		public void ResetRowsCopyAreaSpecFlag()
		{
			RowsCopyAreaSpecified = -1;
		}
		public int GetRowsCopyAreaSpecFlag()
		{
			return RowsCopyAreaSpecified;
		}

		/// <summary>
		/// Deletes each data row whose cell in columnIndex is null, empty or exactly "0"; text such
		/// as "0.0" or " 0" stays. The loop walks upward from the last data row, so removing a row
		/// does not shift rows still to be visited.
		/// </summary>
		public void Remove0orNullFromGrid( int columnIndex )
		{
			for( int i = GetRowCount()-1; i >= 0; i-- )
			{
				if( this[columnIndex,i].Value == null )
				{
					this.Rows.RemoveAt(i);
				}else
				{
					string strValue = this[columnIndex,i].Value.ToString();
					if( strValue == "" || strValue == "0" )
						this.Rows.RemoveAt(i);
				}
			}
			this.RowsCopyAreaSpecified = -1;
		}

		
		/*************************************/
		// Methods for context menu strip
		/*************************************/
		public void SetClickedCellIndex( int row, int col )
		{
			// Stored without a range check, for PasteRows and for GetClickedCellIndex.
			this.clicked_row = row;
			this.clicked_col = col;
		}
		public void GetClickedCellIndex( ref int row, ref int col )
		{
			row = this.clicked_row;
			col = this.clicked_col;
		}
		/// <summary>
		/// After checking loc (non-negative, at least two rows, and below the new-row slot when
		/// AllowUserToAddRows is true, or within Rows otherwise), deletes every selected row. Only
		/// when none is selected does it delete the row at loc.
		/// </summary>
		public void RemoveRows( int loc )
		{
			if( loc < 0 ) 
			{
				MessageBox.Show("この位置［" + loc.ToString() + "］での削除はできません");
				return;
			}
			int n = this.Rows.Count;

			if( n <= 1 ) 
			{
				MessageBox.Show("この位置［" + n.ToString() + "］での削除はできません");
				this.RowsCopyAreaSpecified = -1;
				return;
			}
			if(this.AllowUserToAddRows ){
				if( loc >= n-1 )
				{
					MessageBox.Show("この位置［" + loc.ToString() + "］での削除はできません");
					this.RowsCopyAreaSpecified = -1;
					return;
				}
			}else{
				if( loc > n-1 )
				{
					MessageBox.Show("この位置［" + loc.ToString() + "］での削除はできません");
					this.RowsCopyAreaSpecified = -1;
					return;
				}
			}

			int pp = 0;
			// Starting at Rows.Count - 2 keeps the last row out of the selection pass. Walking
			// downward keeps lower indices valid after each RemoveAt.
			for( int i = this.Rows.Count - 2; i >= 0; i-- )
			{
				if( this.Rows[i].Selected == true )
				{
					pp++;
					Rows.RemoveAt(i);
				}
			}					
			if( pp == 0 ) this.Rows.RemoveAt(loc);

			this.RowsCopyAreaSpecified = -1;
		}
		/// <summary>
		/// Inserts blank rows before loc, as many as SelectedRows holds, or one when nothing is
		/// selected. An exception from Insert is shown in a message box.
		/// </summary>
		public void AddPrevRows( int loc )
		{
			if( loc < 0 )
			{
				MessageBox.Show("Can't add row at this location");
				return;
			}
			int count = 0;
			foreach( DataGridViewRow row in SelectedRows )
			{
				count++;
			}
			try
			{
				if( count > 0 )
				{
					this.Rows.Insert(loc,count);
				}else{
					this.Rows.Insert(loc,1);
				}
					
			}catch( Exception err )
			{
				MessageBox.Show( err.Message );
			}
			this.RowsCopyAreaSpecified = -1;
		}
		/// <summary>
		/// Inserts the same count of blank rows after loc, and appends with Rows.Add when loc is at
		/// or beyond Rows.Count - 1. With 10 rows, loc 4 and two rows selected, the new rows land
		/// at 5 and 6.
		/// </summary>
		public void AddPostRows( int loc )
		{
			if( loc < 0 )
			{
				MessageBox.Show("Can't add row at this location");
				return;
			}
			int count = 0;
			foreach( DataGridViewRow row in SelectedRows )
			{
				count++;
			}
			try
			{
				if( count > 0 )
				{
					if( loc >= this.Rows.Count - 1 )	// 最後尾への追加
					{
						this.Rows.Add(count);
					}else{
						this.Rows.Insert(loc+1,count);
					}
				}else{
					if( loc >= this.Rows.Count - 1 )	// 最後尾への追加
					{
						this.Rows.Add(1);
					}else{
						this.Rows.Insert(loc+1,1);
					}
				}
			}catch( Exception err )
			{
				MessageBox.Show( err.Message );
			}
			this.RowsCopyAreaSpecified = -1;
		}
		/// <summary>
		/// Numbers column 0 of the data rows 1, 2, 3, storing ints rather than the strings that the
		/// import methods write there.
		/// </summary>
		public void ResetRowNo( )
		{
			int nrow = GetRowCount();
			for( int i = 0; i < nrow; i++ )
			{
				this[0,i].Value = i+1;
			}
		}

	}

	/*******************************************/
	// miscellaneous
	//******************************************/
	class miscellaneous
	{
		/// <summary>
		/// Classifies interval A={a1,a2} against interval B={b1,b2} as 1 to 13 in order of where A
		/// lies: 1 means A ends before B starts, 7 means the two are equal, 13 means A starts after
		/// B ends, and the numbers between cover touching ends and overlaps. Each box needs its
		/// first value strictly below its second, or the result is -1. For A=(1,3) and B=(3,5), a2
		/// equals b1, which gives 2.
		/// </summary>
		public int calcBox1DIntfPattern( double [] Abox, double [] Bbox )
		{
			// Abox: { a1, a2 }
			// Bbox: { b1, b2 }

			if (Abox[0] >= Abox[1]) return -1;
			if (Bbox[0] >= Bbox[1]) return -1;
			if( Abox[0] < Bbox[0] )
			{
				if( Abox[1] < Bbox[0] )
				{
					return 1;
				}else if( Abox[1] == Bbox[0] )
				{
					return 2;
				}else if( Abox[1] < Bbox[1] ) 
				{
					return 3;
				}else if( Abox[1] == Bbox[1] ) 
				{
					return 4;
				}else{
					return 5;
				}
			}else if( Abox[0] == Bbox[0] )
			{
				if( Abox[1] < Bbox[1] )
				{
					return 6;
				}else if( Abox[1] == Bbox[1] ) 
				{
					return 7;
				}else{
					return 8;
				}
			}else if( Abox[0] < Bbox[1] )
			{
				if( Abox[1] < Bbox[1] )
				{
					return 9;
				}else if( Abox[1] == Bbox[1] ) 
				{
					return 10;
				}else{
					return 11;
				}
			}else if( Abox[0] == Bbox[1] ) 
			{
				return 12;
			}else{
				return 13;
			}
		}


		/// <summary>
		/// Uses the box numbers for a point A: before B gives 1, on b1 gives 2, inside gives 9, on
		/// b2 gives 12, and after gives 13.
		/// </summary>
		public int calcBox1DIntfPattern( double A, double [] Bbox )
		{
			// Bbox: { b1, b2 }

			if (Bbox[0] >= Bbox[1]) return -1;
			if( A < Bbox[0] )
			{
				return 1;
			}else if( A == Bbox[0] )
			{
				return 2;
			}else if( A < Bbox[1] ) 
			{
				return 9;
			}else if( A == Bbox[1] ) 
			{
				return 12;
			}else{
				return 13;
			}
		}

		/// <summary>
		/// Box A against point B: A wholly before B gives 1, ending on B gives 2, B strictly inside
		/// gives 5, starting on B gives 12, and wholly after gives 13.
		/// </summary>
		public int calcBox1DIntfPattern( double [] Abox, double B )
		{
			// Abox: { a1, a2 }

			if (Abox[0] >= Abox[1]) return -1;
			if (Abox[1] < B)
			{
				return 1;
			}else if( Abox[1] == B )
			{
				return 2;
			}else if( Abox[0] < B ) 
			{
				return 5;
			}else if( Abox[0] == B ) 
			{
				return 12;
			}else{
				return 13;
			}
		}


		/// <summary>
		/// Two points give only 1 (A before B), 13 (A after B) or 2 (equal).
		/// </summary>
		public int calcBox1DIntfPattern( double A, double B )
		{
			if( A < B )
			{
				return 1;
			}else if( A > B )
			{
				return 13;
			}
			return 2;
		}

		/// <summary>
		/// A box with equal ends counts as a point and picks the matching overload; a reversed box
		/// with a1 &gt; a2 still reaches a box overload and gets -1.
		/// </summary>
		public int calcBox1DIntfPatternAdv( double [] Abox, double [] Bbox )
		{
			// Abox: { a1, a2 }
			// Bbox: { b1, b2 }
			if( Abox[0] == Abox[1] )// Abox is a point
			{
				if( Bbox[0] == Bbox[1] )
				{
					return calcBox1DIntfPattern( Abox[0], Bbox[0] );
				}else
				{
					return calcBox1DIntfPattern( Abox[0], Bbox );
				}
			}else{
				if( Bbox[0] == Bbox[1] )
				{
					return calcBox1DIntfPattern( Abox, Bbox[0] );
				}else
				{
					return calcBox1DIntfPattern( Abox, Bbox );
				}
			}
		}

		/// <summary>
		/// Converts both int ranges to double and dispatches the same way; PasteRows calls this
		/// with row ranges.
		/// </summary>
		public int calcBox1DIntfPatternAdv( int [] Abox, int [] Bbox )
		{
			 double [] AboxD = new double[2];
			 double [] BboxD = new double[2];

			AboxD[0] = (double)Abox[0];
			AboxD[1] = (double)Abox[1];
			BboxD[0] = (double)Bbox[0];
			BboxD[1] = (double)Bbox[1];
			if( Abox[0] == Abox[1] )// Abox is a point
			{
				if( Bbox[0] == Bbox[1] )
				{
					return calcBox1DIntfPattern( AboxD[0], BboxD[0] );
				}else
				{
					return calcBox1DIntfPattern( AboxD[0], BboxD );
				}
			}else{
				if( Bbox[0] == Bbox[1] )
				{
					return calcBox1DIntfPattern( AboxD, BboxD[0] );
				}else
				{
					return calcBox1DIntfPattern( AboxD, BboxD );
				}
			}
		}

		/// <summary>
		/// Removes every comma and parses the rest as a long, so "1,234,567" gives 1234567. Null or
		/// empty text gives 0 and true. A parse failure shows two message boxes, leaves ldat at
		/// -99999999 and returns false.
		/// </summary>
		public bool ConvertStringToLong( ref string instr, ref long ldat )
		{

			if( instr == null || instr == ""){
				ldat = 0;
				return true;
			}
			string ddat =instr;
			ddat = ddat.Replace(",","");		// "," を消去する

			ldat = -99999999;
			try
			{
				ldat = (long)long.Parse(ddat);
			}catch (Exception err)
			{
				MessageBox.Show(err.Message + " 整数への変換に失敗しました" );
				MessageBox.Show("miscellaneous.ConvertStringToLong; instr = (" + instr + ")" );
				return false;
			}
			return true;
		}

		/// <summary>
		/// Splits on '/' and reads the first three parts as year, month and day, returning that day
		/// at 12:00; any further parts are ignored. A missing or non-numeric part, or a day that
		/// does not exist, shows a message box and returns the fallback built on the first line.
		/// </summary>
		public DateTime ConvertStringToDatetime( ref string hidukestr )
		{
			DateTime  tbir = new DateTime( 2001, 1, 1 );
			char [] a = {'/'};
			string [] D = hidukestr.Split(a);
			try
			{

				int year = int.Parse(D[0]);
				int month = int.Parse(D[1]);
				int day = int.Parse(D[2]);
				tbir = new DateTime( year, month, day, 12, 0, 0 );
			}catch( Exception err )
			{
				MessageBox.Show(err.Message + " 日付の形式が不正です" );
				return tbir;
			}
			return tbir;
		}

		/********************************************/
		public void CoordinateTextBox( ref System.Windows.Forms.TextBox textbox, int e_x, int e_y, int rightMax )
		{
			

			//size of textbox
			int nLines = textbox.GetLineFromCharIndex(textbox.TextLength) + 1;
            // The border allowance is the outer height minus the client height. The line count
            // comes from the line holding the last character, and the width is the measured width
            // of the whole text.
            int space = textbox.Height - textbox.ClientSize.Height;
            textbox.Width = TextRenderer.MeasureText(textbox.Text, 
                textbox.Font).Width;
            textbox.Height = textbox.Font.Height * nLines + 3 + space;

			//location of textbox
			Point main_location = new Point(e_x, e_y - textbox.Size.Height);
            // The box sits above the point (e_x, e_y). If it would reach rightMax, it shifts left
            // so that its right edge lands on rightMax, but never past x 0. For x 500, width 200
            // and rightMax 600, it moves to x 400.
            if(main_location.X + textbox.Size.Width >= rightMax)
            {
                main_location.X = main_location.X - (main_location.X + textbox.Size.Width - rightMax);
                if(main_location.X < 0) main_location.X = 0;
            }
			textbox.Location = main_location;
		}

	}


	/////// ////////////// ///////////////////// ////////
	public class evalDouble
	{
		private string name = "";
		private string value = "";

		public evalDouble( )
		{
			name = "";
			value = "";
		}

		public evalDouble( string nameStr, string valueStr )
		{
			name = nameStr;
			value = valueStr;
		}

		/// <summary>
		/// Replaces both name and text, so one instance can check several inputs in turn.
		/// </summary>
		public void setValue( string nameStr, string valueStr )
		{
			name = nameStr;
			value = valueStr;
		}

		/// <summary>
		/// Writes outValue only on success and returns 0. Empty text, a FormatException or an
		/// OverflowException shows a message box mentioning name and returns -1, leaving outValue
		/// unchanged.
		/// </summary>
		public int eval( ref double outValue )
		{
			if( value.Equals("" ) )
			{
				MessageBox.Show( name + "が指定されていません" );
				return -1;
			}
			double x;
			try
			{
				x = double.Parse( value );
			}catch( FormatException err )
			{
				MessageBox.Show( err.Message, name );
				return -1;
			}catch( OverflowException err )
			{
				MessageBox.Show( err.Message, name );
				return -1;
			}
			outValue = x;
			return 0;
		}

	}

	//===================================
	public class evalInt
	{
		private string name = "";
		private string value = "";

		public evalInt( )
		{
			name = "";
			value = "";
		}

		public evalInt( string nameStr, string valueStr )
		{
			name = nameStr;
			value = valueStr;
		}

		public void setValue( string nameStr, string valueStr )
		{
			name = nameStr;
			value = valueStr;
		}

		/// <summary>
		/// Follows the same contract as evalDouble.eval but uses int.Parse, so "12.5", or a value
		/// outside the int range, returns -1.
		/// </summary>
		public int eval( ref int outValue )
		{
			if( value.Equals("" ) )
			{
				MessageBox.Show( name + "が指定されていません" );
				return -1;
			}
			int x;
			try
			{
				x = int.Parse( value );
			}catch( FormatException err )
			{
				MessageBox.Show( err.Message, name );
				return -1;
			}catch( OverflowException err )
			{
				MessageBox.Show( err.Message, name );
				return -1;
			}
			outValue = x;
			return 0;
		}

	}
	//////////////////////////////////////////////////////////////////////

}
