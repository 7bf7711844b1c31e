/*
 * Shared static helpers: a resource-manager accessor, a pair of BinaryFormatter methods that write
 * an object graph to a file and read it back, and a recursive directory copy. Whatever SaveObject
 * writes must be serializable. FileToObject returns a plain object, so the caller has to cast it.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;

namespace LedPublic
{
    /// <summary>
    /// 公共方法: 资源、对象序列化、目录复制
    /// </summary>
    public static class LP
    {
        //系统资源(按当前界面语言取值)
        public static ResourceManager ResM
        {
            get { return LedSysRes.ResourceManager; }
        }

        //对象序列化到文件
        public static void SaveObject(object obj, string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, obj);
            }
        }

        //文件反序列化为对象
        public static object FileToObject(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return new BinaryFormatter().Deserialize(fs);
            }
        }

        //复制整个目录(含子目录), 目标不存在时创建
        public static void CopyDirectory(DirectoryInfo src, DirectoryInfo dst)
        {
            // Files are copied first and overwrite same-named files in dst. Then each subdirectory
            // recurses into a same-named target folder, which that recursive call creates if it is
            // missing.
            if (!dst.Exists) dst.Create();
            foreach (FileInfo f in src.GetFiles())
                f.CopyTo(Path.Combine(dst.FullName, f.Name), true);
            foreach (DirectoryInfo d in src.GetDirectories())
                CopyDirectory(d, new DirectoryInfo(Path.Combine(dst.FullName, d.Name)));
        }
    }
}
