/*
 * Holds an animation: its frames in play order and whether it repeats.
 */
using System.Collections.Generic;
using System.Drawing;

namespace LedGraphics
{
    /// <summary>
    /// 动画: 按顺序播放的帧
    /// </summary>
    public class ImageGif
    {
        public List<Bitmap> Frames = new List<Bitmap>();
        public bool Loop;
    }
}
