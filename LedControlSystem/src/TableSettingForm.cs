/*
 * Modal dialog that asks for the row and column counts of a new table. Each spin box is limited to
 * 1..100 and starts at 3, and GetTableSetting returns the counts as Size(columns, rows), width
 * first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LedControlSystem
{
    /// <summary>
    /// 新建表格时输入行数和列数。
    /// </summary>
    public class TableSettingForm : Form
    {
        private Form tf;
        private Label RowsLabel;
        private Label ColumnsLabel;
        private NumericUpDown RowsNumericUpDown;
        private NumericUpDown ColumnsNumericUpDown;
        private Button OKButton;
        private Button CancelButton1;

        public TableSettingForm(Form f)
        {
            tf = f;
            InitializeComponent();
        }

        /// <summary>
        /// 返回 Size(列数, 行数)；取消时为 (0,0)。
        /// </summary>
        public Size GetTableSetting()
        {
            // A confirmed answer is at least (1,1), so callers can treat (0,0) as cancelled.
            if (ShowDialog(tf) != DialogResult.OK)
                return new Size(0, 0);
            return new Size((int)ColumnsNumericUpDown.Value, (int)RowsNumericUpDown.Value);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableSettingForm));
            this.RowsLabel = new System.Windows.Forms.Label();
            this.ColumnsLabel = new System.Windows.Forms.Label();
            this.RowsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ColumnsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RowsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsNumericUpDown)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.RowsLabel, "RowsLabel");
            this.RowsLabel.Name = "RowsLabel";
            resources.ApplyResources(this.ColumnsLabel, "ColumnsLabel");
            this.ColumnsLabel.Name = "ColumnsLabel";
            resources.ApplyResources(this.RowsNumericUpDown, "RowsNumericUpDown");
            this.RowsNumericUpDown.Minimum = 1;
            this.RowsNumericUpDown.Maximum = 100;
            this.RowsNumericUpDown.Value = 3;
            this.RowsNumericUpDown.Name = "RowsNumericUpDown";
            resources.ApplyResources(this.ColumnsNumericUpDown, "ColumnsNumericUpDown");
            this.ColumnsNumericUpDown.Minimum = 1;
            this.ColumnsNumericUpDown.Maximum = 100;
            this.ColumnsNumericUpDown.Value = 3;
            this.ColumnsNumericUpDown.Name = "ColumnsNumericUpDown";
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKButton.Name = "OKButton";
            resources.ApplyResources(this.CancelButton1, "CancelButton1");
            this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton1.Name = "CancelButton1";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RowsLabel);
            this.Controls.Add(this.RowsNumericUpDown);
            this.Controls.Add(this.ColumnsLabel);
            this.Controls.Add(this.ColumnsNumericUpDown);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CancelButton1);
            this.AcceptButton = this.OKButton;
            this.CancelButton = this.CancelButton1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.RowsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnsNumericUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
