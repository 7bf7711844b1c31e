/*
 * Settings for an analog clock face: hand and scale styles, scale dot sizes and strengths, and
 * colours. Each setter, and each colour change made through Col, calls DataChangeEvent so the
 * owning subarea is told. The border is not stored here; it is read from the subarea this content
 * belongs to.
 */
using System;
using LedGraphics;

namespace LedControl
{
    /// <summary>
    /// 模拟钟ITEM对象，参数一一对应DrawDial.DrawNowDial
    /// </summary>
    [Serializable]
    public class LedDial : LedContentBase
    {
        //上次调整后的正方形大小
        public short TempWidth;
        public short TempHeight;

        private HandType hand;
        private ScaleType scale;
        /// <summary>
        /// Default diameters: 1 for second marks and 3 for hour marks; both strength values default
        /// to 100.
        /// </summary>
        private int secondScaleDiameter = 1;
        private int hourScaleDiameter = 3;
        private int scaleReinforce = 100;
        private int scale369 = 100;

        public LedDialColor Col;

        public HandType Hand
        {
            get { return hand; }
            set { hand = value; DataChangeEvent(); }
        }
        public ScaleType Scale
        {
            get { return scale; }
            set { scale = value; DataChangeEvent(); }
        }
        public int SecondScaleDiameter
        {
            get { return secondScaleDiameter; }
            set { secondScaleDiameter = value; DataChangeEvent(); }
        }
        public int HourScaleDiameter
        {
            get { return hourScaleDiameter; }
            set { hourScaleDiameter = value; DataChangeEvent(); }
        }
        public int ScaleReinforce
        {
            get { return scaleReinforce; }
            set { scaleReinforce = value; DataChangeEvent(); }
        }
        public int Scale369
        {
            get { return scale369; }
            set { scale369 = value; DataChangeEvent(); }
        }

        /// <summary>
        /// 边框即所在分区的边框（与内容边框一起设置）
        /// </summary>
        public LedEdgesParam Edges
        {
            // Parent is set by LedContentList.Add, so this property works only once the dial's
            // content has been added to a subarea.
            get { return Parent.Edges; }
        }

        public LedDial(LedContentType typ, string filename)
            : base(typ, filename)
        {
            // Col receives this dial, so colour changes go through the same notification path; the
            // 500 delay is also copied to the wrapping LedContent.
            Col = new LedDialColor(this);
            Delay = 500;
        }
    }
}
