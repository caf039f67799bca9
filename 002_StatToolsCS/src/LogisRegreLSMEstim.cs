/*
 * A Windows Forms dialog that takes the coefficients of a fitted logistic regression, lists each
 * explanatory variable in a grid for the user to fill in, and estimates a probability from those
 * values. SetData must run first, because it sizes the name and coefficient arrays and builds the
 * grid rows. The calculate button then reads the grid's value column and passes it, with the
 * stored count and coefficients, to MathMVA. The result is shown in the read-only box, and
 * failures also go to the owner form's message box.
 */
namespace StatToolsCS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ixneTec;
    using galroZa;

    public class LogisRegreLSMEstim : Form
    {
        /// <summary>
        /// Number of explanatory variables, set by SetData and passed unchanged to the estimation
        /// call.
        /// </summary>
        private int m_mData;
        /// <summary>
        /// Holds m_mData + 1 coefficients, one more than the variables; 3 variables give 4 entries.
        /// </summary>
        private double[] m_aCoef;
        private Form1 myOwnerForm;
        private string[] m_VarName;
        private IContainer components;
        private Button button_ExecCalc;
        private DataGridViewTextBoxColumn ColumnNo;
        private DataGridViewTextBoxColumn ColumnValName;
        private DataGridViewTextBoxColumn ColumnValue;
        private advancedDataGridView dataGridView1;
        private Label label1;
        private Label label6;
        private TextBox textBoxKitaichi;

        public LogisRegreLSMEstim(Form1 pForm)
        {
            this.myOwnerForm = pForm;
            this.InitializeComponent();
            this.OwnerFormPutMessageBox("ロジスティック回帰分析の結果に基づく推定\r\n");
        }

        private void button_ExecCalc_Click(object sender, EventArgs e)
        {
            new LOG();
            int ndataout = 0;
            double[] dataout = null;
            // Column 2 is the value column; a nonzero return means the grid values could not be
            // read.
            if (this.dataGridView1.GetDataFromGrid1(2, ref ndataout, ref dataout) != 0)
            {
                MessageBox.Show("データが正しく設定されていません");
            }
            else if (ndataout <= 0)
            {
                MessageBox.Show("データが指定されていません");
            }
            else
            {
                this.ClearResultBox();
                MathMVA amva = new MathMVA();
                double per = 0.0;
                // per receives the estimate; on a nonzero return the result box stays empty, since
                // ClearResultBox ran first.
                if (amva.execLogisticRegreAnalLSMEstimation(m_mData, dataout, this.m_aCoef, ref per) != 0)
                {
                    MessageBox.Show("予測計算に失敗しました");
                    this.OwnerFormPutMessageBox("予測計算に失敗しました\r\n");
                }
                else
                {
                    // The value is cast to float before "G" formatting, so fewer digits are shown.
                    this.textBoxKitaichi.Text = ((float)per).ToString("G");
                }
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.textBoxKitaichi = new TextBox();
            this.label6 = new Label();
            this.dataGridView1 = new advancedDataGridView();
            this.ColumnNo = new DataGridViewTextBoxColumn();
            this.ColumnValName = new DataGridViewTextBoxColumn();
            this.ColumnValue = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label1.Location = new Point(70, 9);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x70, 0x18);
            this.label1.TabIndex = 1;
            this.label1.Text = "ロジスティック回帰分析\r\nの結果に基づく推定";
            this.button_ExecCalc.Font = new Font("MS UI Gothic", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.button_ExecCalc.Location = new Point(0x19, 0x9a);
            this.button_ExecCalc.Margin = new Padding(2);
            this.button_ExecCalc.Name = "button_ExecCalc";
            this.button_ExecCalc.Size = new Size(0x32, 0x12);
            this.button_ExecCalc.TabIndex = 20;
            this.button_ExecCalc.Text = "計算";
            this.button_ExecCalc.UseVisualStyleBackColor = true;
            this.button_ExecCalc.Click += button_ExecCalc_Click;
            this.textBoxKitaichi.Font = new Font("ＭＳ ゴシック", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.textBoxKitaichi.Location = new Point(0x8e, 0x99);
            this.textBoxKitaichi.Margin = new Padding(2);
            this.textBoxKitaichi.Name = "textBoxKitaichi";
            this.textBoxKitaichi.ReadOnly = true;
            this.textBoxKitaichi.Size = new Size(0x4c, 0x12);
            this.textBoxKitaichi.TabIndex = 0x17;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("ＭＳ ゴシック", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.label6.Location = new Point(0x5e, 0x9e);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x29, 0x0b);
            this.label6.TabIndex = 0x16;
            this.label6.Text = "確率：";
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
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.ColumnNo, this.ColumnValName, this.ColumnValue });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("MS UI Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style2;
            this.dataGridView1.Location = new Point(6, 0x26);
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
            this.dataGridView1.Size = new Size(260, 0x6f);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.CellEndEdit += dataGridView1_CellEndEdit;
            this.dataGridView1.CellMouseMove += dataGridView1_CellMouseMove;
            this.ColumnNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            style4.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.ColumnNo.DefaultCellStyle = style4;
            this.ColumnNo.HeaderText = "NO";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Resizable = DataGridViewTriState.True;
            this.ColumnNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnNo.Width = 40;
            this.ColumnValName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.ColumnValName.DefaultCellStyle = style5;
            this.ColumnValName.HeaderText = "説明変数名";
            this.ColumnValName.Name = "ColumnValName";
            this.ColumnValName.ReadOnly = true;
            this.ColumnValName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnValName.Width = 150;
            this.ColumnValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ColumnValue.DefaultCellStyle = style6;
            this.ColumnValue.HeaderText = "値";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ColumnValue.Width = 60;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x10f, 0xb7);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.button_ExecCalc);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.textBoxKitaichi);
            base.Controls.Add(this.label6);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(2);
            base.MaximizeBox = false;
            base.Name = "LogisRegreLSMEstim";
            this.Text = "回帰分析の結果に基づく推定";
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Messages are dropped when no owner form was given.
        /// </summary>
        private void OwnerFormPutMessageBox(string message)
        {
            if (this.myOwnerForm != null)
            {
                this.myOwnerForm.putMessageBox(message);
            }
        }

        /// <summary>
        /// Copies m names and m + 1 coefficients, so the caller's arrays must be at least that long
        /// or indexing throws. It then rebuilds the grid with one row per variable, numbered from
        /// 1, each showing "-" until the user enters a value.
        /// </summary>
        public void SetData(int m, string[] varName, double[] aCoef)
        {
            this.m_mData = m;
            this.m_VarName = new string[this.m_mData];
            this.m_aCoef = new double[this.m_mData + 1];
            for (int i = 0; i < this.m_mData; i++)
            {
                this.m_VarName[i] = varName[i];
            }
            for (int j = 0; j < (this.m_mData + 1); j++)
            {
                this.m_aCoef[j] = aCoef[j];
            }
            this.dataGridView1.Clear();
            for (int k = 0; k < this.m_mData; k++)
            {
                this.dataGridView1.AddPostRows(k);
                this.dataGridView1[0, k].Value = (k + 1).ToString();
                this.dataGridView1[1, k].Value = this.m_VarName[k];
                this.dataGridView1[2, k].Value = "-";
            }
        }

        private void ClearResultBox()
        {
            this.textBoxKitaichi.Text = "";
        }
    }
}
