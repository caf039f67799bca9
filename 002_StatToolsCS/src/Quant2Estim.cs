/*
 * Lets the user choose one category per item in a grid and computes estimate values with
 * MathMVA.execQuantificationIIEstimation, using data handed over earlier through SetData. SetData
 * must run first: it copies the caller's arrays into fields, works out where each item's
 * categories start in the combined category list, and fills each row's category drop-down. The
 * calculate button turns the chosen names into a 0/1 vector of length m_CTotal, stores the results
 * in m_Ydatas and lists them in comboBoxValues. The display button is enabled only after a
 * successful calculation, and it hands the stored data plus m_Ydatas to PlotDataGraphForm8.
 */
namespace StatToolsCS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ixneTec;
    using galroZa;

    public class Quant2Estim : Form
    {
        private Form1 myOwnerForm;
        private int m_ItemNumber;
        private string[] m_ItemHeaders;
        private int[] m_ItemCategoryNum;
        private int m_CTotal;
        private int m_max_category;
        /// <summary>
        /// Indexed as [category, item] with m_max_category rows; the grid reads only the first
        /// m_ItemCategoryNum[item] entries of each column.
        /// </summary>
        private string[,] m_ItemCategoryName;
        private int m_calcNum;
        /// <summary>
        /// Holds (m_CTotal + 1) * m_calcNum values and is passed unchanged to the estimation call.
        /// </summary>
        private double[] m_As;
        /// <summary>
        /// One-based position of each item's first category in the combined category list; subtract
        /// 1 to index the dummy vector.
        /// </summary>
        private int[] m_StartIdx;
        private int m_Ndata;
        private string[] m_DataName;
        private double[] m_metricData;
        private int[] m_GroupIndex;
        private int m_GroupUniqueNum;
        private string[] m_GroupUniqueName;
        /// <summary>
        /// Results of the last estimation, one per m_calcNum; replaced on each calculation and read
        /// by the display button.
        /// </summary>
        private double[] m_Ydatas;
        private IContainer components;
        private Label label1;
        private Button button_ExecCalc;
        private advancedDataGridView dataGridView1;
        private Label label2;
        private DataGridViewTextBoxColumn ColumnNo;
        private DataGridViewTextBoxColumn ColumnItemName;
        private DataGridViewComboBoxColumn ColumnCategoryName;
        private ComboBox comboBoxValues;
        private Button Button_DispQuantification;

        /// <summary>
        /// A null owner silently drops the message.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (this.myOwnerForm == null)
            {
                return;
            }
            this.myOwnerForm.putMessageBox(message);
        }

        public Quant2Estim(Form1 pForm)
        {
            this.myOwnerForm = pForm;
            this.InitializeComponent();
            this.OwnerFormPutMessageBox("数量化２類の結果に基づく推定\r\n");
        }

        /// <summary>
        /// Must be called before either button is used; it copies the inputs element by element and
        /// appends m_ItemNumber grid rows, so a second call adds rows rather than replacing them.
        /// itemNumber must be at least 1, because m_StartIdx[0] is written unconditionally.
        /// </summary>
        public void SetData(int itemNumber, string[] itemHeaders, int[] itemCategoryNum, int CTotal, int max_category, string[,] itemCategoryName, 
            int calcNum, double[] As, int Ndata, string[] DataName, double[] metricData, int[] GroupIndex, int GroupUniqueNum, string[] GroupUniqueName)
        {
            int num;
            this.m_ItemNumber = itemNumber;
            this.m_ItemHeaders = new string[this.m_ItemNumber];
            for (num = 0; num < this.m_ItemNumber; num++)
            {
                this.m_ItemHeaders[num] = itemHeaders[num];
            }
            this.m_ItemCategoryNum = new int[this.m_ItemNumber];
            for (num = 0; num < this.m_ItemNumber; num++)
            {
                this.m_ItemCategoryNum[num] = itemCategoryNum[num];
            }
            this.m_CTotal = CTotal;
            this.m_max_category = max_category;
            this.m_ItemCategoryName = new string[this.m_max_category, this.m_ItemNumber];
            for (num = 0; num < this.m_ItemNumber; num++)
            {
                for (int i = 0; i < this.m_max_category; i++)
                {
                    this.m_ItemCategoryName[i, num] = itemCategoryName[i, num];
                }
            }
            this.m_calcNum = calcNum;
            this.m_As = new double[(this.m_CTotal + 1) * calcNum];
            for (num = 0; num < (this.m_CTotal + 1) * calcNum; num++)
            {
                this.m_As[num] = As[num];
            }
            this.m_StartIdx = new int[this.m_ItemNumber];
            // Running sum of category counts: with counts 3, 2 and 4 the starts are 1, 4 and 6, so
            // the last item reaches position 9 and m_CTotal must be at least 9 for the dummy index
            // to stay in range.
            this.m_StartIdx[0] = 1;
            for (num = 1; num < this.m_ItemNumber; num++)
            {
                this.m_StartIdx[num] = this.m_StartIdx[num - 1] + this.m_ItemCategoryNum[num - 1];
            }
            for (num = 0; num < this.m_ItemNumber; num++)
            {
                this.dataGridView1.Rows.Add();
            }
            for (num = 0; num < this.m_ItemNumber; num++)
            {
                this.dataGridView1[0, num].Value = (num + 1).ToString();
                this.dataGridView1[1, num].Value = this.m_ItemHeaders[num];
                // Each row gets its own combo cell because items have different category lists;
                // the cell starts with no value, which the calculate handler treats as unselected.
                DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
                for (int j = 0; j < this.m_ItemCategoryNum[num]; j++)
                {
                    cell.Items.Add(this.m_ItemCategoryName[j, num]);
                }
                this.dataGridView1[2, num] = cell;
            }
            this.comboBoxValues.Text = " ************";
            this.m_Ndata = Ndata;
            this.m_DataName = new string[this.m_Ndata];
            this.m_metricData = new double[this.m_calcNum * this.m_Ndata];
            for (num = 0; num < this.m_Ndata; num++)
            {
                this.m_DataName[num] = DataName[num];
            }
            for (num = 0; num < this.m_calcNum * this.m_Ndata; num++)
            {
                this.m_metricData[num] = metricData[num];
            }
            this.m_GroupIndex = new int[this.m_Ndata];
            for (num = 0; num < this.m_Ndata; num++)
            {
                this.m_GroupIndex[num] = GroupIndex[num];
            }
            this.m_GroupUniqueNum = GroupUniqueNum;
            this.m_GroupUniqueName = new string[this.m_GroupUniqueNum];
            for (num = 0; num < this.m_GroupUniqueNum; num++)
            {
                this.m_GroupUniqueName[num] = GroupUniqueName[num];
            }
        }
        private void Button_ExecCalc_Click(object sender, EventArgs e)
        {
            LOG log = new LOG();

            // Disabled first, so a rejected or failed run leaves plotting off even if an earlier
            // run succeeded.
            this.Button_DispQuantification.Enabled = false;
            int unselected = 0;
            // Shows a separate message box for every unselected item before returning.
            for (int j = 0; j < this.m_ItemNumber; j++)
            {
                if (this.dataGridView1[2, j].Value == null)
                {
                    MessageBox.Show("要因(" + this.m_ItemHeaders[j] + ")のカテゴリが選択されていません");
                    unselected++;
                }
            }
            if (unselected > 0)
            {
                return;
            }

            this.comboBoxValues.Text = " ************";
            this.comboBoxValues.Items.Clear();
            int[] dummy = new int[this.m_CTotal];
            for (int k = 0; k < this.m_CTotal; k++)
            {
                dummy[k] = 0;
            }
            // Sets a 1 at the slot of the first category whose name matches the selected text,
            // e.g. with starts 1, 4 and 6, category index 1 of the third item sets dummy[6 + 1 -
            // 1] = dummy[6]; if no name matches, that item stays all zeros.
            for (int item = 0; item < this.m_ItemNumber; item++)
            {
                string str = this.dataGridView1[2, item].Value.ToString();
                for (int category = 0; category < this.m_ItemCategoryNum[item]; category++)
                {
                    if (str == this.m_ItemCategoryName[category, item])
                    {
                        int slot = (this.m_StartIdx[item] + category) - 1;
                        dummy[slot] = 1;
                        break;
                    }
                }
            }
            this.m_Ydatas = null;
            this.m_Ydatas = new double[this.m_calcNum];
            int iret =  new MathMVA().execQuantificationIIEstimation(this.m_CTotal, dummy, this.m_calcNum, this.m_As,
                this.m_Ydatas);
            if (iret == 0)
            {
                this.comboBoxValues.Items.Clear();
                for (int n = 0; n < this.m_calcNum; n++)
                {
                    // Values are shown cast to float, so they have fewer digits than the stored
                    // doubles; the first result also becomes the combo box text.
                    string str2 = ((float)this.m_Ydatas[n]).ToString();
                    this.comboBoxValues.Items.Add(" " + ((n + 1)).ToString() + "  :  " + str2);
                    if (n == 0)
                    {
                        this.comboBoxValues.Text = str2;
                    }
                }
                this.Button_DispQuantification.Enabled = true;
            }
            else
            {
                // On a nonzero return code the error is shown and logged, and the display button
                // stays disabled.
                MessageBox.Show("mva.execQuantificationIIEstimation()がエラー. iret = " + iret.ToString());
                log.trace((int)LOG.LogKind.ERROR_, "Quant2Estim::Button_ExecCalc_Click; mva.execQuantificationIIEstimation() failed iret = "+
                    iret.ToString() + "\n");
            }
        }

        /// <summary>
        /// Reachable only after a successful calculation, so m_Ydatas holds the latest results; the
        /// dialog is disposed explicitly because ShowDialog does not dispose it on close.
        /// </summary>
        private void Button_DispQuantification_Click(object sender, EventArgs e)
        {
            PlotDataGraphForm8 form = new PlotDataGraphForm8();
            form.SetData(this.m_Ndata, this.m_calcNum, this.m_DataName, this.m_GroupIndex, this.m_metricData, 0, null, "", "",
                this.m_GroupUniqueNum, this.m_GroupUniqueName, 1, this.m_Ydatas);
            form.setVisibleNumericUpDown(true);
            form.ShowDialog();
            form.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both button click handlers are wired here, and the display button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.button_ExecCalc = new Button();
            this.label2 = new Label();
            this.dataGridView1 = new advancedDataGridView();
            this.ColumnNo = new DataGridViewTextBoxColumn();
            this.ColumnItemName = new DataGridViewTextBoxColumn();
            this.ColumnCategoryName = new DataGridViewComboBoxColumn();
            this.comboBoxValues = new ComboBox();
            this.Button_DispQuantification = new Button();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(90, 10);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(170, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "数量化２類の結果に基づく推定";
            this.button_ExecCalc.Font = new Font("MS UI Gothic", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.button_ExecCalc.Location = new Point(11, 0xa5);
            this.button_ExecCalc.Margin = new Padding(2);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new Size(80, 0x12);
            this.button_ExecCalc.TabIndex = 20;
            this.button_ExecCalc.Text = "計算";
            this.button_ExecCalc.UseVisualStyleBackColor = true;
            this.button_ExecCalc.Click += new EventHandler(this.Button_ExecCalc_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("ＭＳ ゴシック", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label2.Location = new Point(0x62, 0xa9);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x35, 11);
            this.label2.TabIndex = 0x26;
            this.label2.Text = "推定値：";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView1.BackgroundColor = SystemColors.ControlLight;
            this.dataGridView1.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("ＭＳ ゴシック", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.ColumnNo, this.ColumnItemName, this.ColumnCategoryName });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.Location = new Point(12, 30);
            this.dataGridView1.Margin = new Padding(2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("ＭＳ ゴシック", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = style3;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 0x18;
            this.dataGridView1.Size = new Size(0x14f, 0x81);
            this.dataGridView1.TabIndex = 0x1c;
            this.ColumnNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.BackColor = Color.White;
            this.ColumnNo.DefaultCellStyle = style4;
            this.ColumnNo.HeaderText = "NO";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Resizable = DataGridViewTriState.True;
            this.ColumnNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnNo.Width = 40;
            this.ColumnItemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = Color.White;
            this.ColumnItemName.DefaultCellStyle = style5;
            this.ColumnItemName.HeaderText = "要因名";
            this.ColumnItemName.Name = "ColumnItemName";
            this.ColumnItemName.ReadOnly = true;
            this.ColumnItemName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnItemName.Width = 100;
            this.ColumnCategoryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnCategoryName.DefaultCellStyle = style6;
            this.ColumnCategoryName.FlatStyle = FlatStyle.Flat;
            this.ColumnCategoryName.HeaderText = "カテゴリ名";
            this.ColumnCategoryName.Name = "ColumnCategoryName";
            this.ColumnCategoryName.Resizable = DataGridViewTriState.True;
            this.ColumnCategoryName.Width = 100;
            this.comboBoxValues.FormattingEnabled = true;
            this.comboBoxValues.Location = new Point(158, 0xa4);
            this.comboBoxValues.Name = "comboBoxValues";
            this.comboBoxValues.Size = new Size(0x79, 20);
            this.comboBoxValues.TabIndex = 0x27;
            this.Button_DispQuantification.Enabled = false;
            this.Button_DispQuantification.Font = new Font("MS UI Gothic", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.Button_DispQuantification.Location = new Point(0x11e, 0xa4);
            this.Button_DispQuantification.Margin = new Padding(2);
            this.Button_DispQuantification.Name = "Button_DispQuantification";
            this.Button_DispQuantification.Size = new Size(60, 20);
            this.Button_DispQuantification.TabIndex = 60;
            this.Button_DispQuantification.Text = "分布表示";
            this.Button_DispQuantification.UseVisualStyleBackColor = true;
            this.Button_DispQuantification.Click += new EventHandler(this.Button_DispQuantification_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(358, 0xbc);
            base.Controls.Add(this.Button_DispQuantification);
            base.Controls.Add(this.comboBoxValues);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.button_ExecCalc);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(2);
            base.MaximizeBox = false;
            base.Name = "Quant2Estim";
            this.Text = "数量化２類の結果に基づく推定";
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
