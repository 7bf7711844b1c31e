/*
 * Lets the user choose the skin, the interface language and the setting-read flag. GetOption loads
 * mf.Configur into the controls and shows the dialog. OkButton_Click writes back the skin and
 * language only when they changed, and always writes the flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LedControlDisplay;

namespace LedControlSystem
{
    /// <summary>
    /// 选项: 皮肤、界面语言(下次启动生效)、断开时从配置读取设置
    /// </summary>
    public class OptionForm : Form
    {
        private mainForm mf;
        private Label label1;
        private Label label2;
        private ComboBox SkinBox;
        private ComboBox LanguageBox;
        private CheckBox SetingReadCheckBox;
        private Button OkButton;
        private Button CancelBtn;
        private int languageIndex;
        /// <summary>
        /// The order must match the three LanguageBox items added in InitializeComponent, since the
        /// selected index is used directly as an index into this array.
        /// </summary>
        private static readonly LanguageType[] Languages = { LanguageType.ChineseSimplified, LanguageType.English, LanguageType.Hebrew };

        public OptionForm(mainForm m)
        {
            mf = m;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label1 = new Label { Name = "label1", Location = new Point(12, 15), AutoSize = true };
            label2 = new Label { Name = "label2", Location = new Point(12, 45), AutoSize = true };
            SkinBox = new ComboBox { Name = "SkinBox", Location = new Point(170, 12), Width = 190, DropDownStyle = ComboBoxStyle.DropDownList };
            LanguageBox = new ComboBox { Name = "LanguageBox", Location = new Point(170, 42), Width = 190, DropDownStyle = ComboBoxStyle.DropDownList };
            LanguageBox.Items.AddRange(new object[] { "简体中文", "English", "עברית" });
            SetingReadCheckBox = new CheckBox { Name = "SetingReadCheckBox", Location = new Point(12, 74), AutoSize = true };
            Controls.AddRange(new Control[] { label1, label2, SkinBox, LanguageBox, SetingReadCheckBox });
            DialogHelper.Setup(this, new Size(380, 145), out OkButton, out CancelBtn);
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
            for (int i = 0; i < 4; i++) SkinBox.Items.Add(res.GetString("SkinBox.Items" + i));
            OkButton.Click += new EventHandler(OkButton_Click);
        }

        /// <summary>
        /// 显示并在确定时写入 mf.Configur(其 DataChange 保存配置文件)
        /// </summary>
        public void GetOption()
        {
            // Clamped to 0-3 because SkinBox holds exactly four items and SelectedIndex throws
            // outside them.
            SkinBox.SelectedIndex = Math.Min(Math.Max(mf.Configur.Skin, 0), 3);
            // A configured language not in the array (IndexOf gives -1) shows as the first entry,
            // Simplified Chinese.
            languageIndex = Math.Max(Array.IndexOf(Languages, mf.Configur.Language), 0);
            LanguageBox.SelectedIndex = languageIndex;
            SetingReadCheckBox.Checked = mf.Configur.SetingRead;
            ShowDialog(mf);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // SkinLoad is called only when a different skin was picked.
            if (SkinBox.SelectedIndex != mf.Configur.Skin) mf.SkinLoad(SkinBox.SelectedIndex);
            mf.Configur.SetingRead = SetingReadCheckBox.Checked;
            // Compared with the index shown at open, so a configured language not in the list
            // stays untouched unless the user actually picks another entry.
            if (LanguageBox.SelectedIndex != languageIndex) mf.Configur.Language = Languages[LanguageBox.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
