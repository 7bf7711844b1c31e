/*
 * Keeps the ordered list of panels that belong to a project, giving each panel its position, its
 * project and a data folder named after it. Add and RemoveAt keep every panel's Index equal to its
 * list position and raise CountChange afterwards. Subscribers to DataChange are copied onto each
 * panel as it is added. Both handler fields are excluded from serialization, so a deserialized
 * list starts with no subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LedControl
{
    /// <summary>
    /// 项目面板信息（已经添加至面板中的）
    /// </summary>
    [Serializable]
    public class LedPanellist
    {   
        private LedSystemProject Parent;
        [NonSerialized]
        private LedEventDelegate CountChangeHandlers;
        [NonSerialized]
        private LedEventDelegate DataChangeHandlers;

        public LedPanellist(LedSystemProject sys)
        {
            this.Parent = sys;
        }

        private ArrayList list = new ArrayList(); 
        public void Add(LedPanel o)
        {
            o.Index = list.Count;
            o.Parent = this.Parent;
            // The folder path is built from the panel's Name, so two panels with the same name
            // share one directory.
            o.Dir = LedInformation.LedDataFolder + "\\" + o.Name;
            if (!System.IO.Directory.Exists(o.Dir))
                System.IO.Directory.CreateDirectory(o.Dir);
            // Delegates are immutable, so this copies only the DataChange handlers subscribed at
            // this moment. Handlers added to the list later never reach panels that were already
            // added.
            o.DataChangeHandlers += this.DataChangeHandlers;
            if(o.DataChangeHandlers!=null)
                o.DataChangeHandlers.Invoke(o,new EventArgs());
            list.Add(o);
            if (this.CountChangeHandlers != null)
                this.CountChangeHandlers.Invoke(this, new EventArgs());
        }

        public LedPanel this[int index]
        {
            get
            {
                // An index at or past the end returns null instead of throwing.
                if (index < list.Count)
                    return ((LedPanel)list[index]);
                else
                    return null;
            }
            set
            {
                // The setter only renumbers the new panel. It sets no Parent or folder and raises
                // no event.
                value.Index = index;
                list[index] = value;
            }
        }

        public int Count
        { get { return list.Count; } }

        public void RemoveAt(int index)
        {
            // Out-of-range indices are ignored silently, and no event is raised.
            if (index >= list.Count || index < 0)
                return;
            // The panel's own Remove runs before its entry leaves the list. Later panels then
            // shift down and are renumbered: removing index 1 of four turns old indices 2 and 3
            // into 1 and 2.
            this[index].Remove();
            list.RemoveAt(index);
            LedPanel p;
            for (int i = index; i < list.Count; i++)
            {
                p=(LedPanel)list[i];
                p.Index=i;
            }
            if (this.CountChangeHandlers != null)
                this.CountChangeHandlers.Invoke(this, new EventArgs());
        }

        public event LedEventDelegate CountChange
        {
            add
            {
                if (this.CountChangeHandlers != null)
                {
                    lock (this.CountChangeHandlers)
                    {
                        // A handler that is already subscribed is not added twice, unlike
                        // DataChange, which accepts duplicates.
                        if (Array.IndexOf(this.CountChangeHandlers.GetInvocationList(), value) < 0)
                        {
                            this.CountChangeHandlers += value;
                        }
                    }
                }
                else
                {
                    this.CountChangeHandlers += value;
                }
            }

            remove
            {
                if (this.CountChangeHandlers != null)
                {
                    lock (this.CountChangeHandlers)
                    {
                        this.CountChangeHandlers -= value;
                    }
                }
            }
        }

         /// <summary>
         /// 数据改变方法
         /// </summary>
        public event LedEventDelegate DataChange
        {
            add
            {
                if (this.DataChangeHandlers != null)
                {
                    lock (this.DataChangeHandlers)
                    {

                        this.DataChangeHandlers += value;

                    }
                }
                else
                {


                    this.DataChangeHandlers += value;

                }
            }

            remove
            {
                if (this.DataChangeHandlers != null)
                {
                    lock (this.DataChangeHandlers)
                    {
                        this.DataChangeHandlers -= value;
                    }
                }
            }
        }
    }
}
