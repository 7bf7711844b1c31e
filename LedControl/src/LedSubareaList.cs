/*
 * An ordered list of a program's subareas. Add assigns Index, Parent and then the program
 * directory, and notifies the program. RemoveAt renumbers the later subareas so each Index keeps
 * matching its position.
 */
using System;
using System.Collections;

namespace LedControl
{
    /// <summary>
    /// 分区列表（节目中的分区）
    /// </summary>
    [Serializable]
    public class LedSubareaList
    {
        private LedItem Parent;
        private ArrayList list = new ArrayList();

        public LedSubareaList(LedItem item)
        {
            this.Parent = item;
        }

        public void Add(LedSubarea o)
        {
            // Index and Parent must come before Dir, because assigning Dir runs InitContent, which
            // builds the marquee file name from both.
            o.Index = list.Count;
            o.Parent = this.Parent;
            o.Dir = this.Parent.Dir;
            list.Add(o);
            this.Parent.DataChangeEvent();
        }

        public LedSubarea this[int index]
        {
            get
            {
                // An index at or past the end gives null.
                if (index < list.Count)
                    return (LedSubarea)list[index];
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
            // 后面的分区重新编号，与显示列表LedSysSubDisList保持一致
            for (int i = index; i < list.Count; i++)
                ((LedSubarea)list[i]).Index = i;
            this.Parent.DataChangeEvent();
        }
    }
}
