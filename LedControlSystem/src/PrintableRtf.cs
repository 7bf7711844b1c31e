/*
 * RichTextBox subclass whose hidden (new) members adjust RTF handling for Mono. Loading creates
 * the handle first and trims a trailing paragraph, and the style setters raise TextChanged. The
 * Rtf getter passes the base RTF through AlignedRtf, then UnicodeRtf, and SaveFile writes that
 * result. Callers must hold the object as PrintableRtf, because new hides rather than overrides,
 * and a RichTextBox reference reaches the base members.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace LedControlSystem
{
    /// <summary>
    /// textForm 的编辑框。只用到 RichTextBox 的标准成员，所以是普通 RichTextBox：
    /// RichTextBox5 的 RichEdit 5.0 窗口类要 msftedit.dll，在 Windows 以外装不上。
    /// 保存 RTF 时把 Mono 写坏的汉字改成 RTF 的 \uN? 形式，并补上 Mono 不写的段落对齐。
    /// </summary>
    public class PrintableRtf : RichTextBox
    {
        /// <summary>
        /// 读入后去掉 Mono 多读出的最后一个空段（RtfToBmpTool.DropLastParagraph）。
        /// </summary>
        public new void LoadFile(string path)
        {
            LoadFile(path, RichTextBoxStreamType.RichText);
        }

        public new void LoadFile(string path, RichTextBoxStreamType fileType)
        {
            //Mono 建窗口句柄时把已有文字改回默认字体、颜色（textForm.EditRtf 在 ShowDialog 之前读文件）：先建句柄再读
            if (!IsHandleCreated)
                CreateHandle();
            base.LoadFile(path, fileType);
            // Only RichText loads get the trailing empty paragraph removed; plain text loads are
            // left as read.
            if (fileType == RichTextBoxStreamType.RichText)
                LedGraphics.RtfToBmpTool.DropLastParagraph(this);
        }

        // Windows 的 RichTextBox 改字体、颜色、对齐时也发 TextChanged（编辑窗口靠它保存、刷新预览），Mono 不发
        public new Font SelectionFont
        {
            get { return base.SelectionFont; }
            set { base.SelectionFont = value; OnTextChanged(EventArgs.Empty); }
        }

        public new Color SelectionColor
        {
            get { return base.SelectionColor; }
            set { base.SelectionColor = value; OnTextChanged(EventArgs.Empty); }
        }

        public new HorizontalAlignment SelectionAlignment
        {
            get { return base.SelectionAlignment; }
            set { base.SelectionAlignment = value; OnTextChanged(EventArgs.Empty); }
        }

        /// <summary>
        /// 与 SaveFile 写出的相同：汉字为 \uN? 形式，带段落对齐。
        /// </summary>
        public new string Rtf
        {
            // Rebuilt on every read. AlignedRtf moves the selection while it works and restores it
            // before returning.
            get { return UnicodeRtf(AlignedRtf(base.Rtf), Text); }
            set { base.Rtf = value; }
        }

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
            File.WriteAllText(path, Rtf, Encoding.ASCII);
        }

        /// <summary>
        /// Mono 读得懂段落对齐 \qc、\qr，写 RTF 时却不写：在居中、右对齐的段落开头补上。
        /// </summary>
        private string AlignedRtf(string rtf)
        {
            int start = SelectionStart, length = SelectionLength;
            // Five is the length of "\pard". When none is found, IndexOf returns -1, pos becomes
            // 4, and the RTF is returned unchanged.
            int pos = rtf.IndexOf("\\pard", System.StringComparison.Ordinal) + 5;
            if (pos < 5)
                return rtf;
            StringBuilder sb = new StringBuilder(rtf.Length);
            int copied = 0, lineStart = 0;
            HorizontalAlignment last = HorizontalAlignment.Left;
            // Relies on each entry in Lines matching one \par-ended paragraph of the RTF, in the
            // same order.
            foreach (string line in Lines)
            {
                Select(lineStart, 0);
                // The caret sits at the line start, so the base getter reports that paragraph's
                // alignment.
                HorizontalAlignment a = base.SelectionAlignment;
                sb.Append(rtf, copied, pos - copied);
                //\pard 让段落回到左对齐, 段落设置不会延续到下一段
                if (lineStart > 0 && (a != HorizontalAlignment.Left || last != HorizontalAlignment.Left))
                    sb.Append("\\pard ");
                if (a != HorizontalAlignment.Left)
                    sb.Append(a == HorizontalAlignment.Center ? "\\qc " : "\\qr ");
                last = a;
                copied = pos;
                // The +1 counts the newline between lines, so lineStart becomes the text offset of
                // the next line.
                lineStart += line.Length + 1;
                //下一段从 \par 之后开始(\pard 不算)
                do
                    pos = rtf.IndexOf("\\par", pos, System.StringComparison.Ordinal) + 4;
                while (pos >= 4 && pos < rtf.Length && char.IsLetter(rtf[pos]));
                // With no further \par, IndexOf returns -1 and pos becomes 3; the rest of the RTF
                // is then copied after the loop.
                if (pos < 4)
                    break;
            }
            Select(start, length);
            return sb.Append(rtf, copied, rtf.Length - copied).ToString();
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
                // Characters up to 0xFF are left as Mono wrote them.
                if (c <= 0xFF)
                    continue;
                string bad = "\\'" + ((int)c).ToString("X2");
                int i = rtf.IndexOf(bad, pos, System.StringComparison.Ordinal);
                // When the escape is not found, the character is skipped and pos stays put, so the
                // next character is searched from the same point.
                if (i < 0)
                    continue;
                sb.Append(rtf, pos, i - pos).Append("\\u").Append((short)c).Append('?');
                // The search resumes after the replaced escape, keeping the matches in text order.
                pos = i + bad.Length;
            }
            return sb.Append(rtf, pos, rtf.Length - pos).ToString();
        }
    }
}
