/*
 * Runs quantification type IV analysis on a square similarity matrix pasted from the clipboard and
 * shows the eigenvalues, contribution ratios and eigenvector components. The paste handler loads
 * and checks the matrix and only then enables calculation. The calculation handler symmetrises the
 * matrix, passes it to MathMVA, and stores the matrix order, eigenvalues and eigenvectors in
 * fields. It enables the two plot buttons, whose handlers read those same fields, so they rely on
 * a successful calculation first. Status text goes to the owner form's message area when an owner
 * exists.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;


using System.Windows.Forms;

using ixneTec;

using galroZa;

namespace StatToolsCS {
public class Quant4Anal : System.Windows.Forms.Form  {

  private galroZa.advancedDataGridView dataGridView2;

  private galroZa.advancedDataGridView dataGridView1;

  /// <summary>
  /// Receives progress and error text through OwnerFormPutMessageBox; it may be null, and then
  /// those messages are dropped.
  /// </summary>
  private readonly Form1 myOwnerForm;

  /// <summary>
  /// Order of the matrix from the last calculation; it sizes the arrays read by the distribution
  /// and scree plot handlers.
  /// </summary>
  private int m_mData;

  /// <summary>
  /// One eigenvalue per variable, filled by execQuantificationIV and shown in index order starting
  /// at 0.
  /// </summary>
  private double[] m_eigenVals;

  /// <summary>
  /// Flat m_mData×m_mData array; component j of eigenvector i sits at j + i*m_mData, as the display
  /// loop reads it.
  /// </summary>
  private double[] m_eigenVectors;

  /// <summary>
  /// Number of dimensions shown at the last calculation, passed on to the distribution plot.
  /// </summary>
  private int m_DispEigenNum;

  public Quant4Anal (Form1 pForm )   {
     // The owner is stored before InitializeComponent, so the opening message below can already
     // reach it.
     myOwnerForm = pForm;   InitializeComponent();
    OwnerFormPutMessageBox("数量化理論ＩＶ類を計算\r\n");
  }

/////////////////////////////////////////
private System.Windows.Forms.Button button_ExecCalc;
private System.Windows.Forms.CheckBox checkBoxUseLabel;
private System.Windows.Forms.Button button_ExcelDataPaste;
private System.Windows.Forms.Button button_Clear;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2ColumnNo;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2ColumnPrimComp;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column1;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column2;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column3;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column4;
private System.Windows.Forms.DataGridViewTextBoxColumn Data2Column5;
private System.Windows.Forms.NumericUpDown numericUpDownNumEign;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnNo;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnID;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX1;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX2;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX3;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX4;
private System.Windows.Forms.DataGridViewTextBoxColumn DataColumnX5;
private System.Windows.Forms.Button button_Distribute;
private System.Windows.Forms.Button button_ScreePlot;
private System.Windows.Forms.Button ButtonUsage;
private System.Windows.Forms.Button ButtonTheorem;

#region Windows フォーム デザイナで生成されたコード
private System.ComponentModel.IContainer components = null;

protected override void Dispose( bool disposing )
{
	if( disposing )
	{
		if( components != null )
			components.Dispose();
	}
	base.Dispose( disposing );
}

/// <summary>
/// Designer layout: calculation, both plot buttons and the dimension spinner start disabled, and
/// the spinner range starts at 1..1.
/// </summary>
private void InitializeComponent()
{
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
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
	this.button_ExecCalc = new System.Windows.Forms.Button();
	this.checkBoxUseLabel = new System.Windows.Forms.CheckBox();
	this.button_ExcelDataPaste = new System.Windows.Forms.Button();
	this.button_Clear = new System.Windows.Forms.Button();
	this.numericUpDownNumEign = new System.Windows.Forms.NumericUpDown();
	this.label1 = new System.Windows.Forms.Label();
	this.dataGridView2 = new galroZa.advancedDataGridView();
	this.Data2ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2ColumnPrimComp = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.Data2Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.dataGridView1 = new galroZa.advancedDataGridView();
	this.DataColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnX3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnX4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.DataColumnX5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
	this.button_Distribute = new System.Windows.Forms.Button();
	this.button_ScreePlot = new System.Windows.Forms.Button();
	this.ButtonUsage = new System.Windows.Forms.Button();
	this.ButtonTheorem = new System.Windows.Forms.Button();
	((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumEign)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
	this.SuspendLayout();
	// 
	// button_ExecCalc
	// 
	this.button_ExecCalc.Enabled = false;
	this.button_ExecCalc.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.button_ExecCalc.Location = new System.Drawing.Point(17, 11);
	this.button_ExecCalc.Margin = new System.Windows.Forms.Padding(2);
	this.button_ExecCalc.Name = "button_ExecCalc";
	this.button_ExecCalc.Size = new System.Drawing.Size(100, 19);
	this.button_ExecCalc.TabIndex = 20;
	this.button_ExecCalc.Text = "数量化IV類の計算";
	this.button_ExecCalc.UseVisualStyleBackColor = true;
	this.button_ExecCalc.Click += new System.EventHandler(this.button_ExecCalc_Click);
	// 
	// checkBoxUseLabel
	// 
	this.checkBoxUseLabel.AutoSize = true;
	this.checkBoxUseLabel.Location = new System.Drawing.Point(184, 169);
	this.checkBoxUseLabel.Margin = new System.Windows.Forms.Padding(2);
	this.checkBoxUseLabel.Name = "checkBoxUseLabel";
	this.checkBoxUseLabel.Size = new System.Drawing.Size(147, 16);
	this.checkBoxUseLabel.TabIndex = 42;
	this.checkBoxUseLabel.Text = "先頭行をラベルとして使用";
	this.checkBoxUseLabel.UseVisualStyleBackColor = true;
	// 
	// button_ExcelDataPaste
	// 
	this.button_ExcelDataPaste.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.button_ExcelDataPaste.Location = new System.Drawing.Point(65, 167);
	this.button_ExcelDataPaste.Margin = new System.Windows.Forms.Padding(2);
	this.button_ExcelDataPaste.Name = "button_ExcelDataPaste";
	this.button_ExcelDataPaste.Size = new System.Drawing.Size(100, 19);
	this.button_ExcelDataPaste.TabIndex = 41;
	this.button_ExcelDataPaste.Text = "表データを貼り付け";
	this.button_ExcelDataPaste.UseVisualStyleBackColor = true;
	this.button_ExcelDataPaste.Click += new System.EventHandler(this.button_ExcelDataPaste_Click);
	// 
	// button_Clear
	// 
	this.button_Clear.Font = new System.Drawing.Font("MS UI Gothic", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.button_Clear.Location = new System.Drawing.Point(350, 167);
	this.button_Clear.Margin = new System.Windows.Forms.Padding(2);
	this.button_Clear.Name = "button_Clear";
	this.button_Clear.Size = new System.Drawing.Size(42, 19);
	this.button_Clear.TabIndex = 43;
	this.button_Clear.Text = "クリア";
	this.button_Clear.UseVisualStyleBackColor = true;
	this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
	// 
	// numericUpDownNumEign
	// 
	this.numericUpDownNumEign.Enabled = false;
	this.numericUpDownNumEign.Location = new System.Drawing.Point(343, 11);
	this.numericUpDownNumEign.Maximum = new decimal(new int[] {
	1,
	0,
	0,
	0});
	this.numericUpDownNumEign.Minimum = new decimal(new int[] {
	1,
	0,
	0,
	0});
	this.numericUpDownNumEign.Name = "numericUpDownNumEign";
	this.numericUpDownNumEign.Size = new System.Drawing.Size(40, 19);
	this.numericUpDownNumEign.TabIndex = 66;
	this.numericUpDownNumEign.Value = new decimal(new int[] {
	1,
	0,
	0,
	0});
	// 
	// label1
	// 
	this.label1.AutoSize = true;
	this.label1.Location = new System.Drawing.Point(255, 14);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(79, 12);
	this.label1.TabIndex = 67;
	this.label1.Text = "表示次元数\u3000：";
	// 
	// dataGridView2
	// 
	this.dataGridView2.AllowUserToAddRows = false;
	this.dataGridView2.AllowUserToDeleteRows = false;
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
	this.Data2ColumnNo,
	this.Data2ColumnPrimComp,
	this.Data2Column1,
	this.Data2Column2,
	this.Data2Column3,
	this.Data2Column4,
	this.Data2Column5});
	dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
	this.dataGridView2.Location = new System.Drawing.Point(12, 37);
	this.dataGridView2.Margin = new System.Windows.Forms.Padding(2);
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
	this.dataGridView2.Size = new System.Drawing.Size(550, 125);
	this.dataGridView2.TabIndex = 49;
	// 
	// Data2ColumnNo
	// 
	dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	this.Data2ColumnNo.DefaultCellStyle = dataGridViewCellStyle4;
	this.Data2ColumnNo.HeaderText = "NO";
	this.Data2ColumnNo.Name = "Data2ColumnNo";
	this.Data2ColumnNo.ReadOnly = true;
	this.Data2ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2ColumnNo.Width = 40;
	// 
	// Data2ColumnPrimComp
	// 
	dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	this.Data2ColumnPrimComp.DefaultCellStyle = dataGridViewCellStyle5;
	this.Data2ColumnPrimComp.HeaderText = "―";
	this.Data2ColumnPrimComp.Name = "Data2ColumnPrimComp";
	this.Data2ColumnPrimComp.ReadOnly = true;
	this.Data2ColumnPrimComp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	// 
	// Data2Column1
	// 
	dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.Data2Column1.DefaultCellStyle = dataGridViewCellStyle6;
	this.Data2Column1.HeaderText = "1";
	this.Data2Column1.Name = "Data2Column1";
	this.Data2Column1.ReadOnly = true;
	this.Data2Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
	this.Data2Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2Column1.Width = 50;
	// 
	// Data2Column2
	// 
	dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.Data2Column2.DefaultCellStyle = dataGridViewCellStyle7;
	this.Data2Column2.HeaderText = "2";
	this.Data2Column2.Name = "Data2Column2";
	this.Data2Column2.ReadOnly = true;
	this.Data2Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2Column2.Width = 50;
	// 
	// Data2Column3
	// 
	dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.Data2Column3.DefaultCellStyle = dataGridViewCellStyle8;
	this.Data2Column3.HeaderText = "3";
	this.Data2Column3.Name = "Data2Column3";
	this.Data2Column3.ReadOnly = true;
	this.Data2Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2Column3.Width = 50;
	// 
	// Data2Column4
	// 
	dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.Data2Column4.DefaultCellStyle = dataGridViewCellStyle9;
	this.Data2Column4.HeaderText = "4";
	this.Data2Column4.Name = "Data2Column4";
	this.Data2Column4.ReadOnly = true;
	this.Data2Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2Column4.Width = 50;
	// 
	// Data2Column5
	// 
	dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.Data2Column5.DefaultCellStyle = dataGridViewCellStyle10;
	this.Data2Column5.HeaderText = "5";
	this.Data2Column5.Name = "Data2Column5";
	this.Data2Column5.ReadOnly = true;
	this.Data2Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Data2Column5.Width = 50;
	// 
	// dataGridView1
	// 
	this.dataGridView1.AllowUserToAddRows = false;
	this.dataGridView1.AllowUserToDeleteRows = false;
	this.dataGridView1.AllowUserToResizeRows = false;
	this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
	this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
	this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
	dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle11.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
	this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
	this.DataColumnNo,
	this.DataColumnID,
	this.DataColumnX1,
	this.DataColumnX2,
	this.DataColumnX3,
	this.DataColumnX4,
	this.DataColumnX5});
	dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle12;
	this.dataGridView1.Location = new System.Drawing.Point(12, 189);
	this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
	this.dataGridView1.Name = "dataGridView1";
	this.dataGridView1.ReadOnly = true;
	this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
	dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle13.Font = new System.Drawing.Font("ＭＳ ゴシック", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
	this.dataGridView1.RowTemplate.Height = 24;
	this.dataGridView1.Size = new System.Drawing.Size(550, 153);
	this.dataGridView1.TabIndex = 28;
	// 
	// DataColumnNo
	// 
	this.DataColumnNo.HeaderText = "NO";
	this.DataColumnNo.Name = "DataColumnNo";
	this.DataColumnNo.ReadOnly = true;
	this.DataColumnNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
	this.DataColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnNo.Width = 23;
	// 
	// DataColumnID
	// 
	dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	this.DataColumnID.DefaultCellStyle = dataGridViewCellStyle14;
	this.DataColumnID.HeaderText = "ID";
	this.DataColumnID.Name = "DataColumnID";
	this.DataColumnID.ReadOnly = true;
	this.DataColumnID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnID.Width = 40;
	// 
	// DataColumnX1
	// 
	dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.DataColumnX1.DefaultCellStyle = dataGridViewCellStyle15;
	this.DataColumnX1.HeaderText = "X1";
	this.DataColumnX1.Name = "DataColumnX1";
	this.DataColumnX1.ReadOnly = true;
	this.DataColumnX1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
	this.DataColumnX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnX1.Width = 50;
	// 
	// DataColumnX2
	// 
	dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.DataColumnX2.DefaultCellStyle = dataGridViewCellStyle16;
	this.DataColumnX2.HeaderText = "X2";
	this.DataColumnX2.Name = "DataColumnX2";
	this.DataColumnX2.ReadOnly = true;
	this.DataColumnX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnX2.Width = 50;
	// 
	// DataColumnX3
	// 
	dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.DataColumnX3.DefaultCellStyle = dataGridViewCellStyle17;
	this.DataColumnX3.HeaderText = "X3";
	this.DataColumnX3.Name = "DataColumnX3";
	this.DataColumnX3.ReadOnly = true;
	this.DataColumnX3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnX3.Width = 50;
	// 
	// DataColumnX4
	// 
	dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.DataColumnX4.DefaultCellStyle = dataGridViewCellStyle18;
	this.DataColumnX4.HeaderText = "X4";
	this.DataColumnX4.Name = "DataColumnX4";
	this.DataColumnX4.ReadOnly = true;
	this.DataColumnX4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnX4.Width = 50;
	// 
	// DataColumnX5
	// 
	dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	this.DataColumnX5.DefaultCellStyle = dataGridViewCellStyle19;
	this.DataColumnX5.HeaderText = "X5";
	this.DataColumnX5.Name = "DataColumnX5";
	this.DataColumnX5.ReadOnly = true;
	this.DataColumnX5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.DataColumnX5.Width = 50;
	// 
	// button_Distribute
	// 
	this.button_Distribute.Enabled = false;
	this.button_Distribute.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.button_Distribute.Location = new System.Drawing.Point(392, 11);
	this.button_Distribute.Name = "button_Distribute";
	this.button_Distribute.Size = new System.Drawing.Size(60, 19);
	this.button_Distribute.TabIndex = 68;
	this.button_Distribute.Text = "分布表示";
	this.button_Distribute.UseVisualStyleBackColor = true;
	this.button_Distribute.Click += new System.EventHandler(this.button_Distribute_Click);
	// 
	// button_ScreePlot
	// 
	this.button_ScreePlot.Enabled = false;
	this.button_ScreePlot.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.button_ScreePlot.Location = new System.Drawing.Point(126, 11);
	this.button_ScreePlot.Name = "button_ScreePlot";
	this.button_ScreePlot.Size = new System.Drawing.Size(120, 20);
	this.button_ScreePlot.TabIndex = 69;
	this.button_ScreePlot.Text = "固有値のスクリープロット";
	this.button_ScreePlot.UseVisualStyleBackColor = true;
	this.button_ScreePlot.Click += new System.EventHandler(this.button_ScreePlot_Click);
	// 
	// ButtonUsage
	// 
	this.ButtonUsage.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.ButtonUsage.Location = new System.Drawing.Point(461, 11);
	this.ButtonUsage.Name = "ButtonUsage";
	this.ButtonUsage.Size = new System.Drawing.Size(50, 20);
	this.ButtonUsage.TabIndex = 83;
	this.ButtonUsage.Text = "使用法";
	this.ButtonUsage.UseVisualStyleBackColor = true;
	this.ButtonUsage.Click += new System.EventHandler(this.ButtonUsage_Click);
	// 
	// ButtonTheorem
	// 
	this.ButtonTheorem.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	this.ButtonTheorem.Location = new System.Drawing.Point(520, 11);
	this.ButtonTheorem.Name = "ButtonTheorem";
	this.ButtonTheorem.Size = new System.Drawing.Size(50, 20);
	this.ButtonTheorem.TabIndex = 82;
	this.ButtonTheorem.Text = "考え方";
	this.ButtonTheorem.UseVisualStyleBackColor = true;
	this.ButtonTheorem.Click += new System.EventHandler(this.ButtonTheorem_Click);
	// 
	// Quant4Anal
	// 
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(584, 349);
	this.Controls.Add(this.ButtonUsage);
	this.Controls.Add(this.ButtonTheorem);
	this.Controls.Add(this.button_ScreePlot);
	this.Controls.Add(this.button_Distribute);
	this.Controls.Add(this.label1);
	this.Controls.Add(this.numericUpDownNumEign);
	this.Controls.Add(this.dataGridView2);
	this.Controls.Add(this.button_Clear);
	this.Controls.Add(this.checkBoxUseLabel);
	this.Controls.Add(this.button_ExcelDataPaste);
	this.Controls.Add(this.dataGridView1);
	this.Controls.Add(this.button_ExecCalc);
	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	this.Margin = new System.Windows.Forms.Padding(2);
	this.MaximizeBox = false;
	this.Name = "Quant4Anal";
	this.Text = "数量化４類(多次元尺度構成法)";
	((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumEign)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
	this.ResumeLayout(false);
	this.PerformLayout();

}
#endregion
///////////////////////////////////////////

	private void OwnerFormPutMessageBox (string message)
	{
		// Lets the form run without an owner, for example when it is created with null.
		if ( myOwnerForm == null )   return;
		myOwnerForm.putMessageBox(message);
	}

#region ボタンクリック...
private void button_Clear_Click(object sender, System.EventArgs e)
{
	
	dataGridView1.Clear();
	// Removes columns from the last one down to index 2, so the indices still to be removed do not
	// shift; NO and ID stay.
	for (int j = dataGridView1.ColumnCount-1; j > 1; j--)		
		{
			dataGridView1.Columns.RemoveAt(j);
		}
	dataGridView1.Columns[0].HeaderText = "NO";
	dataGridView1.Columns[1].HeaderText = "ID";
	
	// Restores the default five editable variable columns X1..X5.
	int	mVariable = 5;		
	int m=0;
	for (m=0; m<mVariable; m++)
	{
		string vstr = "X" + (m+1).ToString();
		dataGridView1.Columns.Add("Data1Column"+vstr, vstr);
		int m0 = dataGridView1.ColumnCount - 1;
		dataGridView1.Columns[m0].Width = 50;
		dataGridView1.Columns[m0].ReadOnly = false;
		dataGridView1.Columns[m0].SortMode = DataGridViewColumnSortMode.NotSortable;			
		dataGridView1.Columns[m0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
	}
	
	dataGridView2.Clear();

	// The spinner goes back to 1..1 and calculation and distribution are disabled until new data
	// is pasted.
	button_ExecCalc.Enabled = false;     //数量化４類の計算
	numericUpDownNumEign.Enabled = false;
	numericUpDownNumEign.Minimum = 1;
	numericUpDownNumEign.Maximum = 1;
	button_Distribute.Enabled = false;

}
#endregion

#region ボタンクリック　クリップボードから取り込み
private void button_ExcelDataPaste_Click(object sender, System.EventArgs e)
{
	// Disabled first so that any early return leaves calculation unavailable. It is enabled again
	// only after every check passes, and the plots only after the next calculation.
	button_ExecCalc.Enabled = false;      // 数量化４類の計算
	button_ScreePlot.Enabled = false; // スクリープロットの表示
	button_Distribute.Enabled = false;
	
	ClipBoadHandle cbh = new ClipBoadHandle();
	
	// Each entry is one clipboard line as a string, with fields separated by tabs, as the split
	// below assumes.
	System.Collections.ArrayList a = cbh.PasteClipBoad();
	
	int lenList = a.Count;
	
	if (lenList == 0)
	{
		OwnerFormPutMessageBox("クリップボードにデータはありません\r\n");
		MessageBox.Show("クリップボードにデータはありません");
		return;
	}
	
	//クリップボードの内容が正しいかどうかをチェック
	if ( ! dataGridView1.IsValidImportData(a) )
	{
		OwnerFormPutMessageBox("クリップボードのデータ項目数が不均一です\r\n");
		MessageBox.Show("クリップボードのデータ項目数が不均一です");
		// Lists every line numbered from 1 with tabs shown as commas, so the uneven row can be
		// found in the log.
		int j = 0;
		foreach(string str in a)
		{
			j++;
			string str2 = str.Replace("\t", ",");
			OwnerFormPutMessageBox("[" + j.ToString() + "]" + str2 + "\r\n");
		}
		return;
	}
	string[] val;
	val = ((string)a[0]).Split('\t');
	// m counts the tab-separated fields of the first line; for example "ID\tA\tB" gives m = 3, the
	// minimum accepted.
	int m = 0, mVariable = 0;
	foreach(string val1 in val)
	{
		m++;
	}
	if (m < 3)
	{
		OwnerFormPutMessageBox("データ項目が足りません.少なくとも(ID,X1,X2)は必要です.\r\n");
		MessageBox.Show("データ項目が足りません.少なくとも(ID,X1,X2)は必要です.");
		return;
	}
	for (int j = dataGridView1.ColumnCount-1; j > 1; j--)		
	{
		dataGridView1.Columns.RemoveAt(j);
	}
	dataGridView1.Columns[0].HeaderText = "NO";
	dataGridView1.Columns[1].HeaderText = "ID";
	
	// The first field is the ID, so m fields give m-1 variable columns.
	mVariable = m - 1;
	for (m=0; m<mVariable; m++)
	{
		string vstr = "X" + (m+1).ToString();
		dataGridView1.Columns.Add("Data1Column"+vstr, vstr);
		int m0 = dataGridView1.ColumnCount - 1;
		dataGridView1.Columns[m0].Width = 50;
		dataGridView1.Columns[m0].ReadOnly = false;
		dataGridView1.Columns[m0].SortMode = DataGridViewColumnSortMode.NotSortable;			
		dataGridView1.Columns[m0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
	}

	dataGridView1.SetGridRows(a ,this.checkBoxUseLabel.Checked);

	// Automatic sizing is off while cells are filled and is switched back to AllCells afterwards.
	dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
	dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
	dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

    dataGridView1.ImportDataToGrid( a, 0,this.checkBoxUseLabel.Checked,false);

	dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
	dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
	dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

	dataGridView2.Clear();          //第二アイテムのクリア

	// With a label row the first line is not data, so the row count is lenList-1. Rows must equal
	// the variable columns, for example 4 rows for X1..X4. On a mismatch the grid stays filled but
	// calculation stays disabled.
	if (this.checkBoxUseLabel.Checked)
	{
		OwnerFormPutMessageBox("データ件数は" + (lenList-1).ToString() + "件です\r\n");
		if(lenList-1 != dataGridView1.ColumnCount-2)
		{
			string str = "データの行数(" + (lenList-1).ToString() + ")と列数(" + 
				(dataGridView1.ColumnCount-2).ToString() + ") とが一致しません\r\n";
			OwnerFormPutMessageBox(str);
			MessageBox.Show(str);
			return;
		}
	}
	else
	{
		OwnerFormPutMessageBox("データ件数は" + lenList.ToString() + "件です\r\n");
		if(lenList != dataGridView1.ColumnCount-2)
		{
			string str = "データの行数(" + lenList.ToString() + ")と列数(" + (dataGridView1.ColumnCount-2).ToString() + ") とが一致しません\r\n";
			OwnerFormPutMessageBox(str);
			MessageBox.Show(str);
			return;
		}
	}
	//主成分の数を画面で指定する際に、デフォルトの値として設定する
	int mData = dataGridView1.ColumnCount-2;
	this.numericUpDownNumEign.Minimum = 2;
	this.numericUpDownNumEign.Maximum = mData - 1;
	if(this.numericUpDownNumEign.Minimum > this.numericUpDownNumEign.Maximum)
	{
		this.numericUpDownNumEign.Minimum = this.numericUpDownNumEign.Maximum;
	}
	this.numericUpDownNumEign.Value = mData -1;

	button_ExecCalc.Enabled = true;      // 数量化４類の計算
	numericUpDownNumEign.Enabled = true;
}
#endregion

#region ボタンクリック　数量化４類の計算
private void button_ExecCalc_Click(object sender, System.EventArgs e)
{
	LOG log = new ixneTec.LOG();
	if(dataGridView1.GetRowCount()<=0)
	{
		OwnerFormPutMessageBox("データが入力されていません\r\n");
		MessageBox.Show("データが入力されていません");
		return;
	}
	//グリッドデータの取得	
	int nData = 0, mData = 0;
	double[] gridData = null;
	// A nonzero return means the grid could not be read; otherwise gridData is flat with entry
	// (i,j) at j + i*mData.
	if(0 != dataGridView1.GetDataFromGridM(2, ref nData, ref mData, ref gridData))
	{
		OwnerFormPutMessageBox("データが正しく設定されていません\r\n");
		MessageBox.Show("データが正しく設定されていません");
		return;
	}
	
	log.trace((int)LOG.LogKind.TRACE,"Quant4Anal::button_ExecCalc_Click;" + "nData = " + nData.ToString()+ "\n");
	log.trace((int)LOG.LogKind.TRACE,"Quant4Anal::button_ExecCalc_Click;" + "mData = " + mData.ToString()+ "\n");
	// Quantification IV needs a square similarity matrix.
	if(nData != mData)
	{
		OwnerFormPutMessageBox("Quant4Anal::button_ExecCalc_Click;nData != mData\r\n");
		MessageBox.Show("nData != mData");
		log.trace((int)LOG.LogKind.ERROR_, "Quant4Anal::button_ExecCalc_Click;nData != mData\n");
		return;
	}
	//データ数の更新
	m_mData = mData;
	//データの最小値を求める
	double cMin = 1e30;
	for(int i=0; i<m_mData; i++)
	{
		for(int j=0; j<m_mData; j++)
		{
			if(cMin > gridData[j + i * m_mData])
			{
				cMin = gridData[j + i * m_mData];
			}
		}
	}
	//最小値が負値である場合は、正値になるように全データにその分を足す
	if(cMin < 0.0)
	{
		OwnerFormPutMessageBox("類似度に負値があるので、正値になるように調整します\r\n");
		for(int i=0; i<m_mData; i++)
		{
			for(int j=0; j<m_mData; j++)
			{
				gridData[j + i * m_mData] -= cMin;
			}
		}
	}
		// Packs the strict upper triangle, averaging each pair with its transpose, in the order
		// (0,1),(0,2),…,(1,2),…; m = 4 gives 6 entries. The diagonal is not used.
		double[] dat = new double[(m_mData - 1) * m_mData / 2];
		int cnt =0;
		for(int i=0; i<m_mData; i++)
		{
			for(int j=i+1; j<m_mData; j++)
			{
				dat[cnt] = (gridData[j + i*m_mData]+gridData[i + j*m_mData])/2.0;
				cnt++;
			}
		}

	//数量化理論４類の計算
	MathMVA mva = new MathMVA();
	// Fresh arrays are allocated for each run; execQuantificationIV fills them and returns nonzero
	// on failure.
	m_eigenVals=null;
	m_eigenVectors=null;
	m_eigenVals = new double[m_mData];
	m_eigenVectors = new double[m_mData * m_mData];
	if(0 != mva.execQuantificationIV(m_mData, dat, m_eigenVals, m_eigenVectors))
	{
		OwnerFormPutMessageBox("Quant4Anal::button_ExecCalc_Click; mva.execQuantificationIV() failed\r\n");
		MessageBox.Show("Quant4Anal::button_ExecCalc_Click; mva.execQuantificationIV() failed");
		log.trace((int)LOG.LogKind.ERROR_, "Quant4Anal::button_ExecCalc_Click; mva.execQuantificationIV() failed\n");
		return;
	}
	for(int i=0; i<m_mData; i++)
	{
		log.trace((int)LOG.LogKind.TRACE, "Quant4Anal::button_ExecCalc_Click; m_eigenVals[" + i.ToString() + "]=" + m_eigenVals[i].ToString() + "\n"); 
	}
	for(int i=0; i<m_mData; i++)
	{
		for(int j=0; j<m_mData; j++)
		{
			log.trace((int)LOG.LogKind.TRACE, "Quant4Anal::button_ExecCalc_Click; m_eigenVectors["+ j.ToString() + "][" + i.ToString() + "] = " + m_eigenVectors[j + i * m_mData].ToString() + "\n");
		}
	}
	//結果を表示する
	dataGridView2.Clear();
	//データグリッドビューの列数設定
	for (int j = dataGridView2.ColumnCount-1; j > 1; j--)		
	{
		dataGridView2.Columns.RemoveAt(j);
	}
	dataGridView2.Columns[0].HeaderText = "NO";
	dataGridView2.Columns[1].HeaderText = "―";
	// The decimal spinner value is turned into an int through its string form.
	int numEign = int.Parse(numericUpDownNumEign.Value.ToString()); 
	m_DispEigenNum = numEign;
	for (int i=0; i<numEign; i++)
	{
		string vstr = (i+1).ToString();
		dataGridView2.Columns.Add("Data2Column"+vstr, vstr);
		int vi = dataGridView2.ColumnCount - 1;
		dataGridView2.Columns[vi].Width = 50;
		dataGridView2.Columns[vi].ReadOnly = true;
		dataGridView2.Columns[vi].SortMode = DataGridViewColumnSortMode.NotSortable;			
		dataGridView2.Columns[vi].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
	}
	// Three summary rows (eigenvalue, contribution, cumulative), then one row per variable from
	// row 3 onward.
	for (int i=0; i<m_mData+3; i++)			//固有値、寄与率、累積寄与率の３行と行列数の分を足す
	{
		dataGridView2.AddPostRows(i);
	}
	
	//行列の成分をローハンドグリッドビューに表示
		dataGridView2[0, 0].Value = "-";
		dataGridView2[1, 0].Value = "固有値";	
		dataGridView2[0, 1].Value = "-";
		dataGridView2[1, 1].Value = "寄与率(%)";
		dataGridView2[0, 2].Value = "-";
		dataGridView2[1, 2].Value = "累積寄与率(%)";
  		{
			//寄与率の計算
			double sum = 0.0;
			for(int i=0; i<m_mData; i++)
			{
				sum += m_eigenVals[i];
			}
			//固有値を表示
			double tmpSum = 0.0;
			for (int i=0; i<numEign; i++)
			{
				dataGridView2[i+2, 0].Value = ((float)m_eigenVals[i]).ToString();
				dataGridView2[i+2, 1].Value = ((float)(m_eigenVals[i]/sum)*100).ToString();
				tmpSum += m_eigenVals[i];
				dataGridView2[i+2, 2].Value = ((float)(tmpSum/sum)*100).ToString();
			}
		}
		for(int i = 0; i < m_mData; i++)
		{  
			dataGridView2[0, i+3].Value = (i+1).ToString();
			// Row names come from the variable headers of the input grid, which start at column 2.
			dataGridView2[1, i+3].Value = dataGridView1.Columns[i+2].HeaderText;
		}
		for (int i=0; i<numEign; i++)
		{
			for (int j=0; j<m_mData; j++)
			{
				// Eigenvector i fills column i+2, one component per variable row.
				dataGridView2[i+2, j+3].Value = ((float)m_eigenVectors[j + i * m_mData]).ToString();
			}
		}
		// The plots are only enabled here, once fresh results are stored.
		button_ScreePlot.Enabled = true;
		button_Distribute.Enabled = true;

}
#endregion

#region ボタンクリック　固有ベクトルを元にした分布の表示
/// <summary>
/// Plots each item from the eigenvector components up to m_DispEigenNum dimensions, with every
/// point given colour 0 and an empty trend label.
/// </summary>
private void button_Distribute_Click(object sender, System.EventArgs e)
{
	string[] xTitle = new string[m_mData];
	int[] color = new int[m_mData];
	for(int i=0; i<m_mData; i++)
	{
		// Point titles are the ID cells of the first m_mData input rows, so those cells must hold
		// non-null values.
		xTitle[i] = dataGridView1[1, i].Value.ToString();
		color[i] = 0;
	}
	string [] TrendLavelArray = new string[m_mData];
	for(int i=0; i<m_mData; i++)
	{
		TrendLavelArray[i] = "";
	}
	PlotDataGraphForm6 f6 = new PlotDataGraphForm6();
	f6.SetData("数量化４類によるデータ分布", m_mData, m_DispEigenNum, m_eigenVectors, 
	                                                        xTitle, color, ((string)dataGridView1.Columns[1].HeaderText), 
	                                                        "", m_mData, TrendLavelArray);
	f6.ShowDialog();
	f6.Dispose();
}
#endregion

#region ボタンクリック　固有値のグラフを表示
/// <summary>
/// Shows the stored eigenvalues in a modal chart, which is disposed once it closes.
/// </summary>
private void button_ScreePlot_Click(object sender, System.EventArgs e)

{
	PlotDataGraphForm7 f7 = new PlotDataGraphForm7();
	f7.SetData(m_mData, m_eigenVals);
	
	f7.ShowDialog();
	f7.Dispose();
}
#endregion

private void ButtonUsage_Click(object sender, System.EventArgs e)

	{
		// The path is built from the process working directory, not the executable's folder.
		var filename = Environment.CurrentDirectory + @"\" + @"Documents\" +
			"ManlQuant4Anal" + ".pdf";
		// If the file is missing, the path is reported to the owner log, in a message box and as a
		// warning trace.
		if (System.IO.File.Exists(filename))
		{
			// "file:///"をつけないと失敗する
			DocumentViewer.Open(filename);
		}
		else
		{
			ixneTec.LOG log = new ixneTec.LOG();
			OwnerFormPutMessageBox(filename + "が見つからない\r\n");
			MessageBox.Show(filename + "が見つからない");
			log.trace((int)LOG.LogKind.WARNING, filename + "が見つからない\n");
		}
	}

private void ButtonTheorem_Click(object sender, System.EventArgs e)

	{
		// Same lookup and fallback as the usage button, for the theory PDF.
		var filename = Environment.CurrentDirectory + @"\" + @"Documents\" +
			"TheoQuant4Anal" + ".pdf";
		if (System.IO.File.Exists(filename))
		{
			// "file:///"をつけないと失敗する
			DocumentViewer.Open(filename);
		}
		else
		{
			ixneTec.LOG log = new ixneTec.LOG();
			OwnerFormPutMessageBox(filename + "が見つからない\r\n");
			MessageBox.Show(filename + "が見つからない");
			log.trace((int)LOG.LogKind.WARNING, filename + "が見つからない\n");
		}
	}
}
}
