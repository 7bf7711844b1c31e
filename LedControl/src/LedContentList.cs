/*
 * An ordered list of a subarea's contents. Add and RemoveAt keep each entry's Index, and its
 * child's Index, equal to its position, point Parent at the subarea, and notify the subarea
 * afterwards.
 */
using System;
using System.Collections;

namespace LedControl
{
    /// <summary>
    /// 内容列表（分区中的内容）
    /// </summary>
    [Serializable]
    public class LedContentList
    {
        private LedSubarea Parent;
        private ArrayList list = new ArrayList();

        public LedContentList(LedSubarea subarea)
        {
            this.Parent = subarea;
        }

        public void Add(LedContent o)
        {
            // The count before adding becomes the index of the new last entry, for example 0 for
            // the first content.
            o.Index = list.Count;
            o.Parent = this.Parent;
            // 具体内容对象（时钟、跑马灯等）也以分区为父对象
            LedContentBase child = o.Child;
            if (child != null)
            {
                child.Index = o.Index;
                child.Parent = this.Parent;
            }
            list.Add(o);
            // Notifies only after the entry has been stored, so listeners see the new Count.
            this.Parent.DataChangeEvent();
        }

        public LedContent this[int index]
        {
            get
            {
                // An index at or past the end gives null rather than throwing; callers such as
                // InitContent depend on this.
                if (index < list.Count)
                    return (LedContent)list[index];
                else
                    return null;
            }
            set
            {
                // Replaces in place and sets only the outer Index; Parent, the child's fields and
                // change notification are left as they are.
                value.Index = index;
                list[index] = value;
            }
        }

        public int Count
        { get { return list.Count; } }

        public void RemoveAt(int index)
        {
            if (index >= list.Count || index < 0)
                return;
            list.RemoveAt(index);
            // Only entries after the removed one move down. Example: removing 1 from [0,1,2,3]
            // renumbers the former 2 and 3 to 1 and 2.
            for (int i = index; i < list.Count; i++)
            {
                LedContent c = (LedContent)list[i];
                c.Index = i;
                if (c.Child != null)
                    c.Child.Index = i;
            }
            this.Parent.DataChangeEvent();
        }
    }
}
