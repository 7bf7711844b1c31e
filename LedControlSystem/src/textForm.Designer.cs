using System;
using System.Runtime.InteropServices;

namespace LedControlSystem
{
    partial class textForm
    {
        public const int WM_USER = 0x0400;
        public const int EM_GETPARAFORMAT = WM_USER + (61);    // 0x043D
        public const int EM_SETPARAFORMAT = WM_USER + (71);    // 0x0447

        [StructLayout(LayoutKind.Sequential)]
        private struct PARAFORMAT2
        {
            public int cbSize;
            public UInt32 dwMask;
            public Int16 wNumbering;
            public Int16 wReserved;
            public Int32 dxStartIndent;
            public Int32 dxRightIndent;
            public Int32 dxOffset;
            public Int16 wAlignment;
            public Int16 cTabCount;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public Int32[] rgxTabs;
            //PARAFORMAT 上面必须相同
            public int dySpaceBefore;
            public int dySpaceAfter;
            public int dyLineSpacing;
            public Int16 sStyle;
            public byte bLineSpacingRule;
            public byte bOutlineLevel;
            public Int16 wShadingWeight;
            public Int16 wShadingStyle;
            public Int16 wNumberingStart;
            public Int16 wNumberingStyle;
            public Int16 wNumberingTab;
            public Int16 wBorderSpace;
            public Int16 wBorderWidth;
            public Int16 wBorders;
        }
        //wMask 
        public const UInt32 PFM_LINESPACING = 0x00000100;
        public const long MAX_TAB_STOPS = 32;

        [DllImport("user32", CharSet = CharSet.Auto)]
        extern static IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref PARAFORMAT2 lParam);

        mainForm mf;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public textForm()
        {
            InitializeComponent();
        }

        public textForm(mainForm f)
        {
            mf = f;
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(textForm));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxFont = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonBold = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonItalic = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUnderline = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLeftAligned = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMiddle = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRightAligned = new System.Windows.Forms.ToolStripButton();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.TimerTextEdit = new System.Windows.Forms.Timer(this.components);
            this.TextColorComboBox = new System.Windows.Forms.ComboBox();
            this.ShareToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.rtf = new LedControlSystem.PrintableRtf();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpen,
            this.toolStripButtonSave,
            this.toolStripLabel1,
            this.toolStripComboBoxFont,
            this.toolStripLabel2,
            this.toolStripComboBoxSize,
            this.toolStripButtonBold,
            this.toolStripButtonItalic,
            this.toolStripButtonUnderline,
            this.toolStripButtonLeftAligned,
            this.toolStripButtonMiddle,
            this.toolStripButtonRightAligned});
            this.toolStrip1.Name = "toolStrip1";
            this.ShareToolTip.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.AccessibleDescription = null;
            this.toolStripButtonOpen.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonOpen, "toolStripButtonOpen");
            this.toolStripButtonOpen.BackgroundImage = null;
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.AccessibleDescription = null;
            this.toolStripButtonSave.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonSave, "toolStripButtonSave");
            this.toolStripButtonSave.BackgroundImage = null;
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AccessibleDescription = null;
            this.toolStripLabel1.AccessibleName = null;
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            this.toolStripLabel1.BackgroundImage = null;
            this.toolStripLabel1.Name = "toolStripLabel1";
            // 
            // toolStripComboBoxFont
            // 
            this.toolStripComboBoxFont.AccessibleDescription = null;
            this.toolStripComboBoxFont.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxFont, "toolStripComboBoxFont");
            this.toolStripComboBoxFont.DropDownWidth = 100;
            this.toolStripComboBoxFont.Name = "toolStripComboBoxFont";
            this.toolStripComboBoxFont.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFont_SelectedIndexChanged);
            this.toolStripComboBoxFont.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Disable_KeyPress);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AccessibleDescription = null;
            this.toolStripLabel2.AccessibleName = null;
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            this.toolStripLabel2.BackgroundImage = null;
            this.toolStripLabel2.Name = "toolStripLabel2";
            // 
            // toolStripComboBoxSize
            // 
            this.toolStripComboBoxSize.AccessibleDescription = null;
            this.toolStripComboBoxSize.AccessibleName = null;
            resources.ApplyResources(this.toolStripComboBoxSize, "toolStripComboBoxSize");
            this.toolStripComboBoxSize.DropDownWidth = 50;
            this.toolStripComboBoxSize.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxSize.Items"),
            resources.GetString("toolStripComboBoxSize.Items1"),
            resources.GetString("toolStripComboBoxSize.Items2"),
            resources.GetString("toolStripComboBoxSize.Items3"),
            resources.GetString("toolStripComboBoxSize.Items4"),
            resources.GetString("toolStripComboBoxSize.Items5"),
            resources.GetString("toolStripComboBoxSize.Items6"),
            resources.GetString("toolStripComboBoxSize.Items7"),
            resources.GetString("toolStripComboBoxSize.Items8"),
            resources.GetString("toolStripComboBoxSize.Items9"),
            resources.GetString("toolStripComboBoxSize.Items10"),
            resources.GetString("toolStripComboBoxSize.Items11"),
            resources.GetString("toolStripComboBoxSize.Items12"),
            resources.GetString("toolStripComboBoxSize.Items13"),
            resources.GetString("toolStripComboBoxSize.Items14"),
            resources.GetString("toolStripComboBoxSize.Items15"),
            resources.GetString("toolStripComboBoxSize.Items16"),
            resources.GetString("toolStripComboBoxSize.Items17"),
            resources.GetString("toolStripComboBoxSize.Items18"),
            resources.GetString("toolStripComboBoxSize.Items19"),
            resources.GetString("toolStripComboBoxSize.Items20"),
            resources.GetString("toolStripComboBoxSize.Items21"),
            resources.GetString("toolStripComboBoxSize.Items22"),
            resources.GetString("toolStripComboBoxSize.Items23"),
            resources.GetString("toolStripComboBoxSize.Items24"),
            resources.GetString("toolStripComboBoxSize.Items25"),
            resources.GetString("toolStripComboBoxSize.Items26"),
            resources.GetString("toolStripComboBoxSize.Items27"),
            resources.GetString("toolStripComboBoxSize.Items28"),
            resources.GetString("toolStripComboBoxSize.Items29"),
            resources.GetString("toolStripComboBoxSize.Items30"),
            resources.GetString("toolStripComboBoxSize.Items31"),
            resources.GetString("toolStripComboBoxSize.Items32"),
            resources.GetString("toolStripComboBoxSize.Items33"),
            resources.GetString("toolStripComboBoxSize.Items34"),
            resources.GetString("toolStripComboBoxSize.Items35"),
            resources.GetString("toolStripComboBoxSize.Items36")});
            this.toolStripComboBoxSize.Name = "toolStripComboBoxSize";
            this.toolStripComboBoxSize.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSize_SelectedIndexChanged);
            this.toolStripComboBoxSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.toolStripComboBoxSize_KeyUp);
            this.toolStripComboBoxSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripComboBoxSize_KeyPress);
            // 
            // toolStripButtonBold
            // 
            this.toolStripButtonBold.AccessibleDescription = null;
            this.toolStripButtonBold.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonBold, "toolStripButtonBold");
            this.toolStripButtonBold.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButtonBold.BackgroundImage = null;
            this.toolStripButtonBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonBold.Name = "toolStripButtonBold";
            this.toolStripButtonBold.Tag = "false";
            this.toolStripButtonBold.Click += new System.EventHandler(this.toolStripButtonBold_Click);
            // 
            // toolStripButtonItalic
            // 
            this.toolStripButtonItalic.AccessibleDescription = null;
            this.toolStripButtonItalic.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonItalic, "toolStripButtonItalic");
            this.toolStripButtonItalic.BackgroundImage = null;
            this.toolStripButtonItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonItalic.Name = "toolStripButtonItalic";
            this.toolStripButtonItalic.Tag = "false";
            this.toolStripButtonItalic.Click += new System.EventHandler(this.toolStripButtonItalic_Click);
            // 
            // toolStripButtonUnderline
            // 
            this.toolStripButtonUnderline.AccessibleDescription = null;
            this.toolStripButtonUnderline.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonUnderline, "toolStripButtonUnderline");
            this.toolStripButtonUnderline.BackgroundImage = null;
            this.toolStripButtonUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUnderline.Name = "toolStripButtonUnderline";
            this.toolStripButtonUnderline.Tag = "false";
            this.toolStripButtonUnderline.Click += new System.EventHandler(this.toolStripButtonUnderline_Click);
            // 
            // toolStripButtonLeftAligned
            // 
            this.toolStripButtonLeftAligned.AccessibleDescription = null;
            this.toolStripButtonLeftAligned.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonLeftAligned, "toolStripButtonLeftAligned");
            this.toolStripButtonLeftAligned.BackgroundImage = null;
            this.toolStripButtonLeftAligned.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeftAligned.Name = "toolStripButtonLeftAligned";
            this.toolStripButtonLeftAligned.Click += new System.EventHandler(this.toolStripButtonLeftAligned_Click);
            // 
            // toolStripButtonMiddle
            // 
            this.toolStripButtonMiddle.AccessibleDescription = null;
            this.toolStripButtonMiddle.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonMiddle, "toolStripButtonMiddle");
            this.toolStripButtonMiddle.BackgroundImage = null;
            this.toolStripButtonMiddle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMiddle.Name = "toolStripButtonMiddle";
            this.toolStripButtonMiddle.Click += new System.EventHandler(this.toolStripButtonMiddle_Click);
            // 
            // toolStripButtonRightAligned
            // 
            this.toolStripButtonRightAligned.AccessibleDescription = null;
            this.toolStripButtonRightAligned.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonRightAligned, "toolStripButtonRightAligned");
            this.toolStripButtonRightAligned.BackgroundImage = null;
            this.toolStripButtonRightAligned.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRightAligned.Name = "toolStripButtonRightAligned";
            this.toolStripButtonRightAligned.Click += new System.EventHandler(this.toolStripButtonRightAligned_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.AccessibleDescription = null;
            this.numericUpDown1.AccessibleName = null;
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.DecimalPlaces = 2;
            this.numericUpDown1.Font = null;
            this.numericUpDown1.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numericUpDown1.Name = "numericUpDown1";
            this.ShareToolTip.SetToolTip(this.numericUpDown1, resources.GetString("numericUpDown1.ToolTip"));
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown1_KeyPress);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = null;
            this.label1.Name = "label1";
            this.ShareToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // TimerTextEdit
            // 
            this.TimerTextEdit.Tick += new System.EventHandler(this.timerTextEdit_Tick);
            // 
            // TextColorComboBox
            // 
            this.TextColorComboBox.AccessibleDescription = null;
            this.TextColorComboBox.AccessibleName = null;
            resources.ApplyResources(this.TextColorComboBox, "TextColorComboBox");
            this.TextColorComboBox.BackgroundImage = null;
            this.TextColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.TextColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextColorComboBox.Font = null;
            this.TextColorComboBox.FormattingEnabled = true;
            this.TextColorComboBox.Items.AddRange(new object[] {
            resources.GetString("TextColorComboBox.Items"),
            resources.GetString("TextColorComboBox.Items1"),
            resources.GetString("TextColorComboBox.Items2")});
            this.TextColorComboBox.Name = "TextColorComboBox";
            this.ShareToolTip.SetToolTip(this.TextColorComboBox, resources.GetString("TextColorComboBox.ToolTip"));
            this.TextColorComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorBox_DrawItem);
            this.TextColorComboBox.SelectedIndexChanged += new System.EventHandler(this.TextColorComboBox_SelectedIndexChanged);
            // 
            // rtf
            // 
            this.rtf.AcceptsTab = true;
            this.rtf.AccessibleDescription = null;
            this.rtf.AccessibleName = null;
            resources.ApplyResources(this.rtf, "rtf");
            this.rtf.BackColor = System.Drawing.Color.Black;
            this.rtf.BackgroundImage = null;
            this.rtf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtf.DetectUrls = false;
            this.rtf.EnableAutoDragDrop = true;
            this.rtf.HideSelection = false;
            this.rtf.Name = "rtf";
            this.ShareToolTip.SetToolTip(this.rtf, resources.GetString("rtf.ToolTip"));
            this.rtf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtf_KeyDown);
            this.rtf.SelectionChanged += new System.EventHandler(this.printableRtf1_SelectionChanged);
            this.rtf.SizeChanged += new System.EventHandler(this.rtf_SizeChanged);
            this.rtf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtf_KeyPress);
            this.rtf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtf_KeyUp);
            this.rtf.TextChanged += new System.EventHandler(this.rtf_TextChanged);
            // 
            // textForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.TextColorComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.rtf);
            this.Controls.Add(this.toolStrip1);
            this.Font = null;
            this.Name = "textForm";
            this.ShareToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.textForm_Load);
            this.SizeChanged += new System.EventHandler(this.textForm_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.textForm_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private PrintableRtf rtf;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFont;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSize;
        private System.Windows.Forms.ToolStripButton toolStripButtonBold;
        private System.Windows.Forms.ToolStripButton toolStripButtonItalic;
        private System.Windows.Forms.ToolStripButton toolStripButtonUnderline;
        private System.Windows.Forms.ToolStripButton toolStripButtonLeftAligned;
        private System.Windows.Forms.ToolStripButton toolStripButtonMiddle;
        private System.Windows.Forms.ToolStripButton toolStripButtonRightAligned;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer TimerTextEdit;
        public bool fontFlag = false;
        public bool sizeFlag = false;
        private System.Windows.Forms.ComboBox TextColorComboBox;
        private System.Windows.Forms.ToolTip ShareToolTip;
        private string ClipboardText = null;
    }
}
