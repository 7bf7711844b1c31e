/*
 * A RichTextBox whose native window is created from the RichEdit50W class in msftedit.dll instead
 * of the base class's own window class. Reading CreateParams loads the library once per process
 * and swaps in that class name. It then rebuilds the scroll-bar and border styles from the
 * control's ScrollBars, WordWrap, Multiline and BorderStyle.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace LedControlDisplay
{
    public class RichTextBox5 : RichTextBox
    {
        private const int WS_HSCROLL = 0x100000;
        private const int WS_VSCROLL = 0x200000;
        private const int ES_DISABLENOSCROLL = 0x2000;
        private const int WS_BORDER = 0x800000;
        private const int WS_EX_CLIENTEDGE = 0x200;
        private const int ForcedScrollBarsFlag = 0x10;

        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string path);
        /// <summary>
        /// Shared by every instance. Once a load succeeds, the library is not loaded again.
        /// </summary>
        private static IntPtr moduleHandle;

        protected override CreateParams CreateParams
        {
            get
            {
                if (moduleHandle == IntPtr.Zero)
                {
                    moduleHandle = LoadLibrary("msftedit.dll");
                    // Any handle below 32 counts as a failure. SetLastError on the import lets
                    // GetLastWin32Error report the cause.
                    if (moduleHandle.ToInt64() < 32)
                    { // error
                        throw new Win32Exception(Marshal.GetLastWin32Error(), "Could not load Msftedit.dll");
                    }
                }
                CreateParams cp = base.CreateParams;
                cp.ClassName = "RichEdit50W";
                if (this.Multiline)
                {
                    // A horizontal bar is added only when word wrap is off. The 0x10 bit is set in
                    // ForcedHorizontal, ForcedVertical and ForcedBoth (0x11–0x13), and
                    // ES_DISABLENOSCROLL then keeps a bar shown but disabled when it is not
                    // needed. ForcedBoth sets both bars.
                    if ((this.ScrollBars & RichTextBoxScrollBars.Horizontal) != 0 && !this.WordWrap)
                    {
                        cp.Style |= WS_HSCROLL;
                        if (((int)this.ScrollBars & ForcedScrollBarsFlag) != 0)
                        {
                            cp.Style |= ES_DISABLENOSCROLL;
                        }
                    }
                    if ((this.ScrollBars & RichTextBoxScrollBars.Vertical) != 0)
                    {
                        cp.Style |= WS_VSCROLL;
                        if (((int)this.ScrollBars & ForcedScrollBarsFlag) != 0)
                        {
                            cp.Style |= ES_DISABLENOSCROLL;
                        }
                    }
                }
                // With FixedSingle and a plain window border, the border is swapped for a sunken
                // client edge.
                if (BorderStyle.FixedSingle == this.BorderStyle && (cp.Style & WS_BORDER) != 0)
                {
                    cp.Style &= ~WS_BORDER;
                    cp.ExStyle |= WS_EX_CLIENTEDGE;
                }
                return cp;
            }
        }
    }

}
