/*
 * Holds the playback schedule of one LedItem as separate start and end date-time parts plus a
 * weekday set, chosen by a timer mode. Every setter range-checks its value and replaces anything
 * out of range with a fixed default instead of rejecting it, then sends a change notification
 * through DataChangeEvent to the owning item. The getters repeat the same checks and write the
 * default back into the field, so stale or zero-initialized fields still read as a valid date. The
 * mode overrides what EndYear and Week report, and StartDateTime and EndDateTime combine the parts
 * into DateTime values.
 */
using System;
using System.Windows.Forms;
using LedGraphics;

namespace LedControl
{
    /// <summary>
    /// 播出时间的定义类
    /// </summary>
    [Serializable]
    public class LedItmePlayTimer
    {
        private LedItemTimerMode mode;
        /// <summary>
        /// The backing fields can hold out-of-range numbers, such as zeros in a fresh instance,
        /// until a getter normalizes them. All zeros read as 2000-01-01 00:00.
        /// </summary>
        private short startyear;
        private short startmonth;
        private short startday;
        private short starthour;
        private short startminute;
        private short endyear;
        private short endmonth;
        private short endday;
        private short endhour;
        private short endminute;
        private LedTimerWeekType week;

        /// <summary>
        /// Owning item, set by the constructor. Every setter reaches it through DataChangeEvent.
        /// </summary>
        public LedItem Parent;

        /// <summary>
        /// Changing the mode alters what EndYear and Week return without touching their fields.
        /// Earlier end-year and weekday values reappear if the mode is switched back.
        /// </summary>
        public LedItemTimerMode Mode
        {
            get { return mode; }
            set
            {
                mode = value;

                this.DataChangeEvent();
            }
        }
        public short StartYear
        {
            get 
            {
                // Accepted years run from 2000 through 2064. The getter writes the fallback into
                // the field without raising a change notification.
                if (startyear < 2000 || startyear >= 2065)
                    startyear = 2000;
                return startyear; 
            }
            set 
            {
                if (value >= 2000 && value < 2065)
                    startyear = value;
                else
                    startyear = 2000;
                this.DataChangeEvent(); 
            }
        }

        public short StartMonth
        {
            get 
            {
                if (startmonth < 1 || startmonth > 12)
                    startmonth = 1;
                return startmonth;
            }
            set
            {
                if (value > 0 && value <= 12)
                    startmonth = value;
                else
                    startmonth = 1;
                this.DataChangeEvent(); 
            }
        }

        public short StartDay
        {
            get 
            {
                // Valid days depend on the current StartYear and StartMonth, so changing the month
                // can invalidate a stored day. Day 31 saved under January reads as 1 once the
                // month becomes April.
                if (startday < 1 || startday > DateTime.DaysInMonth(this.StartYear, this.StartMonth))
                    startday = 1;
                return startday; 
            }
            set 
            {
                // Set the year and month before the day. Setting 29 while the date is still
                // 2023-02 stores 1, and it stays 1 even if the month is changed to March
                // afterwards.
                if (value >= 1 && value <= DateTime.DaysInMonth(this.StartYear, this.StartMonth))
                    startday = value;
                else
                    startday = 1;
                this.DataChangeEvent(); 
            }
        }

        public short StartHour
        {
            get 
            {
                if (starthour < 0 || starthour >= 24)
                    starthour = 0;
                return starthour; 
            }
            set
            {
                if (value >= 0 && value < 24)
                    starthour = value;
                else
                    starthour = 0;

                this.DataChangeEvent(); 
            }
        }

        public short StartMinute
        {
            get 
            {
                if (startminute < 0 || startminute >= 60)
                    startminute = 0;
                return startminute; 
            }
            set
            {
                if (value >= 0 && value < 60)
                    startminute = value;
                else
                    startminute = 0;
                this.DataChangeEvent(); 
            }
        }
        public DateTime StartDateTime
        {
            // This cannot throw, because each part getter returns a value already inside
            // DateTime's ranges. Seconds are always zero.
            get { return new DateTime(this.StartYear, this.StartMonth, this.StartDay, this.StartHour, this.StartMinute, 0); }
        }

        public short EndYear
        {
            get 
            {
                // 当前播放类型为一直播放或按星期播放
                if (this.mode == LedItemTimerMode.All || this.mode == LedItemTimerMode.Week)
                {
                    // The stored end year is ignored and 2060 is reported. EndDay's validation and
                    // EndDateTime then use that year.
                    return 2060;
                }
                else
                {
                    if (endyear < 2000 || endyear >= 2065)
                        endyear = 2000;
                    return endyear;
                }
            }
            set
            {
                // The setter stores the year in every mode, so the value takes effect once the
                // mode changes to one that reads the field.
                if (value >= 2000 && value < 2065)
                    endyear = value;
                else
                    endyear = 2000;
                this.DataChangeEvent(); 
            }
        }

        public short EndMonth
        {
            get 
            {
                if (endmonth < 1 || endmonth > 12)
                    endmonth = 1;
                return endmonth; }
            set 
            {
                if (value > 0 && value <= 12)
                    endmonth = value;
                else
                    endmonth = 1;
                this.DataChangeEvent(); 
            }
        }

        public short EndDay
        {
            get 
            {
                // The check uses the mode-dependent EndYear. In All or Week mode, day 29 of month
                // 2 stays valid because 2060 is a leap year.
                if (endday < 1 || endday > DateTime.DaysInMonth(this.EndYear, this.EndMonth))
                    endday = 1;
                return endday; 
            }
            set
            {
                if (value >= 1 && value<=DateTime.DaysInMonth(this.EndYear,this.EndMonth))
                    endday = value;
                else
                    endday = 1;
                this.DataChangeEvent(); 
            }
        }

        public short EndHour
        {
            get 
            {
                if (endhour < 0 || endhour >= 24)
                    endhour = 0;
                return endhour; 
            }
            set
            {
                if (value >= 0 && value < 24)
                    endhour = value;
                else
                    endhour = 0;
                this.DataChangeEvent(); 
            }
        }
        public short EndMinute
        {
            get 
            {
                if (endminute < 0 || endminute >= 60)
                    endminute = 0;
                return endminute;
            }
            set
            {
                if (value >= 0 && value < 60)
                    endminute = value;
                else
                    endminute = 0;
                this.DataChangeEvent(); 
            }
        }
        public DateTime EndDateTime
        {
            // Like StartDateTime, this cannot throw. In All or Week mode its year is 2060 whatever
            // the stored field holds.
            get { return new DateTime(this.EndYear, this.EndMonth, this.EndDay, this.EndHour, this.EndMinute, 0); }
        }
        public LedTimerWeekType Week
        {
            get 
            {
                // 当前播放类型为一直播放或日期播放
                if (this.mode == LedItemTimerMode.All || this.mode == LedItemTimerMode.Date)
                {
                    // In All and Date modes every weekday is reported, and the stored week is left
                    // untouched for Week mode.
                    return LedTimerWeekType.All;
                }
                else
                    return week; 
               }
            set
            {
                week = value;
                this.DataChangeEvent();
            }
        }
      
        /// <summary>
        /// 区域播放时间定义的构造函数
        /// </summary>
        /// <param name="item"></param>
        public LedItmePlayTimer(LedItem item)
        {
            this.Parent = item;
        }

        /// <summary>
        /// 同步数据
        /// </summary>
        public void DataChangeEvent()
        {
            // Every setter ends here, so each single property change raises one notification on
            // the parent item.
            this.Parent.DataChangeEvent();
        }

    }
}
