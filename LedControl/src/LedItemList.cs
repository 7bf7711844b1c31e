/*
 * An ordered list of a panel's programs. Add assigns Index, Parent and the panel directory in that
 * order and then notifies the panel. RemoveAt shifts the later programs down so each Index keeps
 * matching its position.
 */
using System;
using System.Collections;

namespace LedControl
{
    /// <summary>
    /// 节目列表（显示屏中的节目）
    /// </summary>
    [Serializable]
    public class LedItemList
    {
        private LedPanel Parent;
        private ArrayList list = new ArrayList();

        //当前节目
        public LedItem MyItem;

        public LedItemList(LedPanel panel)
        {
            this.Parent = panel;
        }

        public void Add(LedItem o)
        {
            // Index and Parent are assigned before Dir because setting Dir makes subareas create
            // marquee files named from these values.
            o.Index = list.Count;
            o.Parent = this.Parent;
            o.Dir = this.Parent.Dir;
            list.Add(o);
            this.Parent.DataChangeEvent();
        }

        public LedItem this[int index]
        {
            get
            {
                // An index at or past the end gives null.
                if (index < list.Count)
                    return (LedItem)list[index];
                else
                    return null;
            }
        }

        public int Count
        { get { return list.Count; } }

        public void RemoveAt(int index)
        {
            if (index >= list.Count || index < 0)
                return;
            list.RemoveAt(index);
            // 后面的节目重新编号，Index与位置一致
            for (int i = index; i < list.Count; i++)
                ((LedItem)list[i]).Index = i;
            this.Parent.DataChangeEvent();
        }
    }
}
