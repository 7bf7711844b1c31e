/*
 * Models one program on the panel: its subareas, border, play count, fixed play time and play
 * timer. Changes flow up through DataChangeEvent to the panel once Parent is set. Setting Dir
 * passes the panel directory down to every subarea, and that is what lets marquee subareas create
 * their files. Clone deep-copies the item through binary serialization, then copies each content
 * file under a new name so the copy owns its own files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace LedControl
{
    /// <summary>
    /// 节目（显示屏中的一个场景）
    /// </summary>
    [Serializable]
    public class LedItem
    {
        //所属显示屏
        public LedPanel Parent;
        //序号，与列表位置一致
        public int Index;
        //锁定播放
        public bool Lockup;
        //当前分区，可为空
        public LedSubarea Subarea;
        public LedSubareaList SubareaList;
        //节目边框
        public LedEdgesParam Edges;
        //播放时间
        public LedItmePlayTimer PlayTimer;

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                DataChangeEvent();
            }
        }

        //目录，等于显示屏目录，同时设置给所有分区
        private string dir;
        /// <summary>
        /// Assigning Dir sets each subarea's Dir, which runs its InitContent; it does not raise
        /// DataChangeEvent itself.
        /// </summary>
        public string Dir
        {
            get { return dir; }
            set
            {
                dir = value;
                for (int i = 0; i < SubareaList.Count; i++)
                    SubareaList[i].Dir = value;
            }
        }

        //顺序播放次数
        private short playNum = 1;
        public short PlayNum
        {
            get { return playNum; }
            set
            {
                playNum = value;
                DataChangeEvent();
            }
        }

        //定长播放时间（秒）
        private short fixedTime = 10;
        public short FixedTime
        {
            get { return fixedTime; }
            set
            {
                fixedTime = value;
                DataChangeEvent();
            }
        }

        //去掉节目边框后的区域
        public Rectangle ItemArea
        {
            // Example: a 128x32 panel with a 2-pixel border gives (2,2,124,28). Subarea X and Y
            // are checked against this area.
            get
            {
                int w = Edges.Width;
                return new Rectangle(w, w, Parent.Width - 2 * w, Parent.Height - 2 * w);
            }
        }

        public LedItem(string name)
        {
            this.name = name;
            SubareaList = new LedSubareaList(this);
            Edges = new LedEdgesParam();
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
            PlayTimer = new LedItmePlayTimer(this);
        }

        /// <summary>
        /// 复制节目。内容文件也复制成新文件（按新节目序号命名），复制后的节目与原节目互不影响
        /// </summary>
        public LedItem Clone()
        {
            // Parent is cleared during serialization so the clone starts with no panel; the
            // finally block restores it on the original even if the copy fails.
            LedPanel panel = Parent;
            LedItem item;
            // 不复制所属显示屏，加入列表时再设置
            Parent = null;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, this);
                    ms.Position = 0;
                    item = (LedItem)bf.Deserialize(ms);
                }
            }
            finally
            {
                Parent = panel;
            }
            // 锁定的只是原节目
            item.Lockup = false;
            // With no directory no files are copied, so the clone keeps the same file names as the
            // original.
            if (dir == null)
                return item;
            // When the item is on a panel, n is the index the clone will receive if it is appended
            // with LedItemList.Add.
            int n = panel == null ? Index : panel.ItemList.Count;
            for (int i = 0; i < item.SubareaList.Count; i++)
            {
                LedSubarea s = item.SubareaList[i];
                for (int j = 0; j < s.ContentList.Count; j++)
                {
                    LedContent c = s.ContentList[j];
                    string src = dir + "\\" + c.FileName;
                    // Contents with no file name, or whose file is missing, keep the original
                    // name.
                    if (string.IsNullOrEmpty(c.FileName) || !File.Exists(src))
                        continue;
                    string ext = Path.GetExtension(c.FileName);
                    // Example: n=3, subarea 0, content 1 gives "3_0_1"+ext; if that file exists it
                    // tries "3_0_2"+ext, then "3_0_3"+ext, and so on.
                    string dst = n + "_" + i + "_" + j + ext;
                    for (int k = 1; File.Exists(dir + "\\" + dst); k++)
                        dst = n + "_" + i + "_" + (j + k) + ext;
                    File.Copy(src, dir + "\\" + dst);
                    // Renaming updates both the content and its child, so they point at the new
                    // copy.
                    c.Rename(dst);
                }
            }
            return item;
        }

        //数据修改通知
        public void DataChangeEvent()
        {
            if (Parent != null)
                Parent.DataChangeEvent();
        }

        private void EdgesDataChange(object sender, EventArgs e)
        {
            DataChangeEvent();
        }

        /// <summary>
        /// Constructors do not run when deserializing, so the border handler has to be attached
        /// again; Clone depends on this.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            Edges.DataChange += new LedEventDelegate(EdgesDataChange);
        }
    }
}
