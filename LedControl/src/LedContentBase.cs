/*
 * Base of every content object: it stores the owning subarea, the list position, the file name and
 * display name, the type, and the stay time, stretch and vertical offset. Each setter calls
 * DataChangeEvent, which goes up through subarea, item and panel once Parent is set, and does
 * nothing before that.
 */
using System;
using System.IO;

namespace LedControl
{
    /// <summary>
    /// 内容对象的基类（时钟、倒计时、温度、文本、跑马灯、表格、模拟钟）
    /// </summary>
    [Serializable]
    public class LedContentBase
    {
        //所在分区，由内容列表设置
        public LedSubarea Parent;
        //序号
        public int Index;
        //文件名（不含路径）
        public string FileName;
        //名称（不含扩展名）
        public string Name;
        //内容类型
        public LedContentType ContentType;

        //停留时间，单位为播放节拍
        private int delay;
        public int Delay
        {
            get { return delay; }
            set
            {
                delay = value;
                DataChangeEvent();
            }
        }

        //拉伸
        private short stretch;
        /// <summary>
        /// Virtual so that LedContent can send stretch and offset to its marquee object.
        /// </summary>
        public virtual short Stretch
        {
            get { return stretch; }
            set
            {
                stretch = value;
                DataChangeEvent();
            }
        }

        //垂直偏移
        private short offsetY;
        public virtual short OffsetY
        {
            get { return offsetY; }
            set
            {
                offsetY = value;
                DataChangeEvent();
            }
        }

        public LedContentBase(LedContentType typ, string filename)
        {
            ContentType = typ;
            // Only the last path segment is stored. Example: "D:\\led\\2_1_0" gives FileName
            // "2_1_0" and Name "2_1_0"; "x.rtf" gives "x.rtf" and "x".
            FileName = Path.GetFileName(filename);
            Name = Path.GetFileNameWithoutExtension(filename);
        }

        /// <summary>
        /// 数据修改通知，交给所在分区；构造时还没有分区
        /// </summary>
        public void DataChangeEvent()
        {
            // Parent is set only when LedContentList.Add runs, so changes made during construction
            // raise no notification.
            if (Parent != null)
                Parent.DataChangeEvent();
        }
    }
}
