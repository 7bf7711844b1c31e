/*
 * Holds four display options (Skin, OffPowerCode, SetingRead, Language) in a serializable object
 * that raises DataChange after every property assignment. Each setter writes its field and then
 * calls DataChangeEvent. DataChangeEvent invokes the handlers added through the DataChange
 * accessors, passing this object and empty EventArgs. The handler field is left out of
 * serialization, so subscribers have to attach again to a deserialized copy.
 */
using System;

namespace LedControlDisplay
{
    /// <summary>
    /// Several names share one number: Chinese, ChineseSimplified, SimplifiedChinese and 中文简体 all
    /// equal CN (1). Parsing any of them gives the same value, and turning a value back into text
    /// may yield any of its names.
    /// </summary>
    public enum LanguageType
    {
        Default = 0,                    //默认语言
        CN = 1,                         //简体中文
        EN = 2,                         //英文            
        HB = 3,                         //希伯来文
        ChineseTraditional = 4,         //繁体中文

        Origin = Default,
        Chinese = CN,
        ChineseSimplified = CN,
        SimplifiedChinese = CN,
        中文简体 = CN,
        English = EN,
        英文 = EN,
        Hebrew = HB,
        TraditionalChinese = ChineseTraditional,
        中文繁体 = ChineseTraditional,
    };
    [Serializable]
    public class LedControlOptionConfigur
    {
        private int skin;
        private string offPowerCode;
        private bool setingRead;
        private LanguageType language;

        /// <summary>
        /// Not serialized. Deserialization does not run the constructor, so on a restored object
        /// this field is null and DataChange reaches nobody until handlers attach again.
        /// </summary>
        [NonSerialized]
        private LedConfigurEventDelegate dataChangeHandlers;

        /// <summary>
        /// 图形用户界面角色
        /// </summary>
        public int Skin
        {
            get
            {
                return skin;
            }
            set
            {
                skin = value;
                DataChangeEvent();
            }
        }

        public string OffPowerCode
        {
            get
            {
                // A lone space in the field reads back as an empty string, and the setter below
                // maps the other way. So "" round-trips, and an assigned " " also reads back as
                // "".
                if (offPowerCode == " ") return "";
                else return offPowerCode;
            }
            set
            {
                if (value == "") offPowerCode = " ";
                else offPowerCode = value;
                DataChangeEvent();
            }
        }

        /// <summary>
        /// 连接断开是否从配置文件里读取设置
        /// </summary>
        public bool SetingRead
        {
            get
            {
                return setingRead;
            }
            set
            {
                setingRead = value;
                DataChangeEvent();
            }
        }
        /// <summary>
        /// 语言类型
        /// </summary>
        public LanguageType Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
                DataChangeEvent();
            }
        }
        public LedControlOptionConfigur()
        {
            // These assignments go through the setters and call DataChangeEvent, but no handler
            // can be attached yet, so nothing is raised. After this, OffPowerCode reads back as
            // "".
            Skin = 1;
            OffPowerCode = " ";
            SetingRead = true;
            Language = LanguageType.Default;
        }

        #region configur changed

        public LedConfigurEventDelegate DataChangeHandlers
        {
            get { return dataChangeHandlers; }
        }

        /// <summary>
        /// Both accessors are Synchronized, so they lock this instance, and add also locks the
        /// current delegate object. Remove does nothing while no handler is attached.
        /// </summary>
        public event LedConfigurEventDelegate DataChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                if (dataChangeHandlers != null)
                {
                    lock (dataChangeHandlers)
                    {
                        dataChangeHandlers += value;
                    }
                }
                else
                {
                    dataChangeHandlers += value;

                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (dataChangeHandlers != null)
                {
                    lock (dataChangeHandlers)
                    {
                        dataChangeHandlers -= value;
                    }
                }
            }

        }
        /// <summary>
        /// Raises DataChange synchronously on the caller's thread. It fires once per property
        /// assignment, even when the new value equals the old one.
        /// </summary>
        public void DataChangeEvent()
        {
            if (DataChangeHandlers != null)
            {
                DataChangeHandlers(this, new EventArgs());
            }
        }

        #endregion
    }
}
