/*
 * Holds the four colours of an analog clock (face, hour, minute and second hands), all red by
 * default. Each setter notifies the owning dial, and the dial passes the change on to its subarea.
 */
using System;
using System.Drawing;

namespace LedControl
{
    /// <summary>
    /// 模拟钟颜色（表盘、时针、分针、秒针）
    /// </summary>
    [Serializable]
    public class LedDialColor
    {
        private LedDial Parent;
        private Color dial = Color.Red;
        private Color h = Color.Red;
        private Color m = Color.Red;
        private Color s = Color.Red;

        public LedDialColor(LedDial parent)
        {
            this.Parent = parent;
        }

        public Color Dial
        {
            get { return dial; }
            set { dial = value; Parent.DataChangeEvent(); }
        }
        public Color H
        {
            get { return h; }
            set { h = value; Parent.DataChangeEvent(); }
        }
        public Color M
        {
            get { return m; }
            set { m = value; Parent.DataChangeEvent(); }
        }
        public Color S
        {
            get { return s; }
            set { s = value; Parent.DataChangeEvent(); }
        }
    }
}
