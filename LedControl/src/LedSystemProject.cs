/*
 * Persists a project as a binary-serialized .ledprj file that lists the relative paths of its
 * panel files. Each panel is serialized to its own .ledscr file under the data folder.
 * FromFileload restores the project through a type-restricting binder, rebuilds the non-serialized
 * panel list, and loads each listed panel. Panel-list events drive persistence: DataChange
 * rewrites that panel's file, and CountChange rebuilds PanelFileList and rewrites the project.
 */
#region Using directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

#endregion
namespace LedControl
{
  [Serializable]
  public class LedSystemProject
  {
    /// <summary>
    /// PanelList and Panel are not serialized, so a loaded project gets its panel list from
    /// FromFileload, not from the file.
    /// </summary>
    [NonSerialized]
    public LedPanellist PanelList;
    [NonSerialized]
    public LedPanel Panel;
    //标题名称
    private string name;
    //标题文件地址
    public IList<string> PanelFileList;
    //版本号
    public string Versions;
    //当前路径
    private string dir;
    private int activePanelIndex;
    //-----------------------
    [NonSerialized]
    private LedEventDelegate UpdataHandlers;
    //=========================　定义／属性　=============================


    /// <summary>文件名</summary>
    public string Name
    {
      get { return name; }
      set { name = value; }
    }
    /// <summary>当前屏幕的索引</summary>
    public int ActivePanelIndex
    {
      get { return activePanelIndex; }
      set { activePanelIndex = value; }
    }
    //当前运行的路径
    public string Dir
    {
      get { return dir; }
      set 
      { 
        // Each panel's Dir becomes the new path plus the panel name. The parameterless constructor
        // assigns Dir before PanelList exists, and the empty catch absorbs that case.
        dir = value; 
        try
        {
          for (int i = 0; i < PanelList.Count; i++)
          {
            PanelList[i].Dir = value + "\\" + PanelList[i].Name;
          }
        }
        catch { }
      }
    }
    //============================================================================
    public static LedSystemProject FromFileload(string file)
    {
      // Any failure, from a missing file to a type rejected by the binder, returns null instead of
      // throwing.
      try
      {
        FileStream fs = new FileStream(file, FileMode.Open);
        BinaryFormatter sl = new BinaryFormatter();
        sl.Binder = new ProjectBinder();
        LedSystemProject prj = (LedSystemProject)sl.Deserialize(fs);
        fs.Close();
        prj.PanelList = new LedPanellist(prj);
        // DataChange is hooked before the panels are loaded, while CountChange is hooked only
        // afterwards. So any count notification raised while the loaded panels are added does not
        // reach PanelListChange.
        prj.PanelList.DataChange += new LedEventDelegate(prj.SavePanel);
        prj.LoadAllPanel();
        prj.PanelList.CountChange += new LedEventDelegate(prj.PanelListChange);
        return prj;
      }
      catch
      {
        return null;
      }
    }
    //只允许方案文件和显示屏文件中出现的类型
    private sealed class ProjectBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        // Resolves the type from its name and assembly. A type that cannot be found or fails
        // Allowed stops deserialization with a SerializationException.
        Type t = Type.GetType(typeName + ", " + assemblyName);
        if (t != null && Allowed(t))
          return t;
        throw new SerializationException(typeName);
      }
      private static bool Allowed(Type t)
      {
        // List<T> is accepted only when T itself passes, checked recursively. So List<Color>
        // passes, while a list of an unlisted type does not.
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
          return Allowed(t.GetGenericArguments()[0]);
        return t.Assembly == typeof(LedSystemProject).Assembly || t.Assembly == typeof(LedGraphics.WordStockClass).Assembly
          || t.Assembly == typeof(System.Drawing.Color).Assembly || t == typeof(System.Net.IPAddress) || t.IsPrimitive
          || t == typeof(string) || t == typeof(object) || t == typeof(System.Collections.ArrayList);
      }
    }
    //构造
    public LedSystemProject()
    {
      Name = "";
      Dir = Directory.GetCurrentDirectory() + "\\Data";
      PanelList = new LedPanellist(this);
      PanelFileList = new List<string>();
      PanelList.DataChange += new LedEventDelegate(SavePanel);
      PanelList.CountChange += new LedEventDelegate(PanelListChange);
      // Every constructor writes the project file at once, named after Name in the data folder.
      // With the empty name here, that file is just .ledprj.
      SaveProject();

    }
    public LedSystemProject(string _name)
    {
      Name = _name;
      // This constructor sets the dir field directly, bypassing the Dir setter and its panel
      // update.
      dir = Directory.GetCurrentDirectory() + "\\Data";
      PanelList = new LedPanellist(this);
      PanelFileList = new List<string>();
      PanelList.DataChange += new LedEventDelegate(SavePanel);
      PanelList.CountChange += new LedEventDelegate(PanelListChange);
      SaveProject();
    }
    public LedSystemProject(bool defaul, string str)
    {
      Name = str;
      dir = Directory.GetCurrentDirectory() + "\\Data";
      PanelList = new LedPanellist(this);
      PanelFileList = new List<string>();
      PanelList.DataChange += new LedEventDelegate(SavePanel);
      PanelList.CountChange += new LedEventDelegate(PanelListChange);
      SaveProject();
    }
    /// <summary>保存方案</summary>
    public void SaveProject()
    {
      try
      {
        string projectfiledir = LedInformation.LedDataFolder;
        // FileMode.Create overwrites an existing project of the same name. Any error, such as a
        // missing data folder, is swallowed.
        using (FileStream fs = new FileStream(projectfiledir + "\\" + Name + ".ledprj", FileMode.Create))
        {
          BinaryFormatter sl = new BinaryFormatter();
          sl.Serialize(fs, this);
          fs.Close();
        }
      }
      catch
      {
      }
    }
    private void SaveAllPanel()
    {
      string data_dir = LedInformation.LedDataFolder + "\\";
      // Pairs PanelList[i] with PanelFileList[i], so both lists must share one order, and
      // PanelFileList needs at least as many entries.
      for (int i = 0; i < PanelList.Count; i++)
      {
        using (FileStream fs = new FileStream(data_dir + PanelFileList[i], FileMode.Create))
        {
          BinaryFormatter sl = new BinaryFormatter();
          sl.Serialize(fs, PanelList[i]);
        }
      }
    }
    private void LoadAllPanel()
    {
      string data_dir = LedInformation.LedDataFolder + "\\";
      for (int i = 0; i < PanelFileList.Count; i++)
      {
        // Entries whose file is missing are skipped, so PanelList can end up shorter than
        // PanelFileList. Panels are added in list order.
        if (File.Exists(data_dir + PanelFileList[i]))
        {
          using (FileStream fs = new FileStream(data_dir + PanelFileList[i], FileMode.Open))
          {
            BinaryFormatter sl = new BinaryFormatter();
            sl.Binder = new ProjectBinder();
            LedPanel panel = (LedPanel)sl.Deserialize(fs);
            fs.Close();
            PanelList.Add(panel);
          }
        }
      }
    }
    //保存field
    private void SavePanel(object sender, EventArgs e)
    {
      try
      {
        LedPanel panel = (LedPanel)sender;
        // The sender must be the LedPanel that changed. Its path, name\name.ledscr under the data
        // folder, matches the entries PanelListChange writes.
        string data_dir = LedInformation.LedDataFolder + "\\"+panel.Name +"\\"+ panel.Name + ".ledscr";
        using (FileStream fs = new FileStream(data_dir, FileMode.Create))
        {
          BinaryFormatter sl = new BinaryFormatter();
          sl.Serialize(fs, panel);
        }
      }
      catch
      {
      }
    }
    //修改
    private void PanelListChange(object sender, EventArgs e)
    {
      // Rebuilds the file list from scratch in panel order, then rewrites the project file. For
      // example, a panel named Main gives Main\Main.ledscr.
      PanelFileList.Clear();
      for (int i = 0; i < PanelList.Count; i++)
      {
        PanelFileList.Add(PanelList[i].Name + "\\" + PanelList[i].Name + ".ledscr");
      }
      SaveProject();
    }
    //--------------------------------------

    // 声明事件委托的代理
    public event LedEventDelegate Updata{
        add
        {
            if (UpdataHandlers != null)
            {
                lock (UpdataHandlers)
                {
                    UpdataHandlers += value;
                }
            }
            else
            {
                // The subscriber added while no handler is registered is also attached to
                // PanelList.CountChange, so it fires on panel count changes too. Later subscribers
                // are called only by UpdataEvent.
                UpdataHandlers += value;
                PanelList.CountChange += value;
            }
        }
        remove
        {
            if (UpdataHandlers != null)
            {
                lock (UpdataHandlers)
                {
                    UpdataHandlers -= value;
                }
            }
        }
    }

    // 触发事件的方法    
    public void UpdataEvent()
    {
        if (UpdataHandlers != null)
        {
            LedEventDelegate dele = UpdataHandlers;
            dele(this, new EventArgs());
        }
    }
  }
}
