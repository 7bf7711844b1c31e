using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LedControlSystem
{
    /// <summary>
    /// textForm 的编辑框。只用到 RichTextBox 的标准成员，所以是普通 RichTextBox：
    /// RichTextBox5 的 RichEdit 5.0 窗口类要 msftedit.dll，在 Windows 以外装不上。
    /// 保存 RTF 时把 Mono 写坏的汉字改成 RTF 的 \uN? 形式。
    /// </summary>
    public class PrintableRtf : RichTextBox
    {
        public new void SaveFile(string path)
        {
            SaveFile(path, RichTextBoxStreamType.RichText);
        }

        public new void SaveFile(string path, RichTextBoxStreamType fileType)
        {
            if (fileType != RichTextBoxStreamType.RichText)
            {
                base.SaveFile(path, fileType);
                return;
            }
            File.WriteAllText(path, UnicodeRtf(Rtf, Text), Encoding.ASCII);
        }

        /// <summary>
        /// Mono 的 RichTextBox 把 255 以上的字符写成 \'6D4B 这样的多位十六进制，读回时只认前两位，
        /// 汉字就成了乱码。按正文的顺序把每个这样的字符换成 \uN?(N 为有符号 16 位)。
        /// </summary>
        private static string UnicodeRtf(string rtf, string text)
        {
            StringBuilder sb = new StringBuilder(rtf.Length);
            int pos = 0;
            foreach (char c in text)
            {
                if (c <= 0xFF)
                    continue;
                string bad = "\\'" + ((int)c).ToString("X2");
                int i = rtf.IndexOf(bad, pos, System.StringComparison.Ordinal);
                if (i < 0)
                    continue;
                sb.Append(rtf, pos, i - pos).Append("\\u").Append((short)c).Append('?');
                pos = i + bad.Length;
            }
            return sb.Append(rtf, pos, rtf.Length - pos).ToString();
        }
    }
}
