/*
 * Stores a panel's daily switch-on and switch-off times, together with a weekday set and an enable
 * flag. Each setter keeps hours in 0 to 23 and minutes and seconds in 0 to 59, storing 0 for
 * anything else, and then notifies the owning panel. The defaults are disabled, every weekday, on
 * at 00:00:00 and off at 00:01:00.
 */
using System;

namespace LedControl
{
    /// <summary>
    /// 同步播放时间定义
    /// </summary>
    [Serializable]
    public class LedTimerOnOff
    {
        private bool en = false;
        /// <summary>
        /// Parent is not serialized, so a deserialized instance has no Parent until one is
        /// assigned.
        /// </summary>
        [NonSerialized]
        public LedPanel Parent;
        private LedTimerWeekType week = LedTimerWeekType.All;
        private int onhour = 0;
        private int onminute = 0;
        private int onsecond = 0;
        private int offhour = 0;
        private int offminute = 1;
        private int offsecond = 0;

        public bool EN
        {
            get { return en; }
            set
            {
                en = value;
                this.DataChangeEvent();
            }
        }

        public LedTimerWeekType Week
        {
            get { return week; }
            set
            {
                week = value;
                this.DataChangeEvent();
            }
        }

        public int OnHour
        {
            get { return onhour; }
            set
            {
                // Out-of-range values become 0 rather than the nearest bound, so both 24 and -1
                // store 0.
                if (value < 24 & value >= 0)
                    onhour = value;
                else
                    onhour = 0;
                this.DataChangeEvent();
            }
        }

        public int OnMinute
        {
            get { return onminute; }
            set
            {
                if (value < 60 && value >= 0)
                    onminute = value;
                else
                    onminute = 0;
                this.DataChangeEvent();
            }
        }

        public int OnSecond
        {
            get { return onsecond; }
            set
            {
                if (value < 60 && value >= 0)
                    onsecond = value;
                else
                    onsecond = 0;
                this.DataChangeEvent();
            }
        }
        

        public int OffHour
        {
            get { return offhour; }
            set
            {
                if (value < 24 & value >=0 )
                    offhour = value;
                else
                    offhour = 0;
                this.DataChangeEvent();
            }
        }

        public int OffMinute
        {
            get { return offminute; }
            set
            {
                if (value < 60 && value >= 0)
                    offminute = value;
                else
                    offminute = 0;
                this.DataChangeEvent();
            }
        }

        public int OffSecond
        {
            get { return offsecond; }
            set
            {
                if (value < 60 && value >= 0)
                    offsecond = value;
                else
                    offsecond = 0;
                this.DataChangeEvent();
            }
        }
        
        public void DataChangeEvent()
        {
            // Any exception from the notification is swallowed. A missing Parent, as after
            // deserialization, therefore never surfaces from a setter, and the value has already
            // been stored by then.
            try
            {
                Parent.DataChangeEvent();
            }
            catch
            { }
        }

        public LedTimerOnOff(LedPanel p)
        { 
            // These assignments repeat the field initializers. p may be null here, since
            // DataChangeEvent swallows the resulting exception.
            en=false;
            week=LedTimerWeekType.All;
            onhour=0;
            onminute=0;
            onsecond=0;
            offhour=0;
            offminute=1;
            offsecond=0;
            Parent=p;
        }
    }
}
