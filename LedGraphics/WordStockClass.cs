/*
 * Describes a controller's character set as two pixel cell sizes and two fonts, one pair for
 * half-width characters and one for full-width ones. The parameterless constructor gives 8×16 and
 * 16×16 cells with 8-point 宋体 fonts.
 */
using System;
using System.Drawing;

namespace LedGraphics
{
    /// <summary>
    /// 控制卡字库描述: 半角字符与全角汉字的点阵大小和字体
    /// </summary>
    [Serializable]
    public class WordStockClass
    {
        public Size CharSize;
        public Size WordSize;
        public Font CharFont;
        public Font WordFont;

        //默认16点阵字库
        public WordStockClass()
        {
            CharSize = new Size(8, 16);
            WordSize = new Size(16, 16);
            CharFont = new Font("宋体", 8.0f);
            WordFont = new Font("宋体", 8.0f);
        }
    }
}
