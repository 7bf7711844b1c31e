/*
 * Lookup tables for the supported display models. NameList, MaxAreaList, MaxWidthList and
 * MaxHeightList are parallel arrays of 58 entries each, so one model index selects a name and its
 * size limits together. An entry added to one must be added at the same position in all four.
 * GetMaxHeight applies a per-model adjustment, and GetDisModeListSingleColor builds an entry-mode
 * list from a resource string.
 */
#region Using directives

using System;
using LedGraphics;

#endregion

namespace LedControl
{
  public class LedModelInfo
  {
    public const int HeightStep = 16;
    public const int WidthStep = 8; 
    private const int ledsizei = 0;
    public static int[] AllSingleEntryMode = { 3, 4 };
    public static int[] VerticalContinuousEntryMode = { 5, 6 };
    //型号名不超过8个字符: 版本应答和参数里型号名各占8字节
    public static string[] NameList = { "ZH-A0", "ZH-A1", "ZH-A2", "ZH-A3", 
                                             "ZH-U0", "ZH-U1", "ZH-U2", "ZH-U3", 
                                             "ZH-U5", "ZH-U6","ZH-U8",
                                             "ZH-E1", "ZH-E3", "ZH-E5", "ZH-E6", "ZH-E8",
                                             "ZH-G0", "ZH-G3","ZH-M0","ZH-M3","ZH-Z0","ZH-Z3",
                                             "P7.5None", "P7.5-Red", "P7.5-Wht", "P10-Full", "P8-Full", "P12-Full", "P16-Full", "P8-DFull", "P26", "P7",
                                             "U-Y110-A", "U-Y110-B", "U-Y120-A", "U-Y120-B", "U-Y80-A", "U-Y80-B", "U30", "U50-16", "U50-32", "U50-T",
                                             "T-P10-TU", "T-P10", "T-P15-TU", "T-P15", "N-P10-L", "N-P10-R", "N-P16",
                                             "H-Y120", "H-D120-W", "H-Y160", "H-Y160-T", "H-WP10",
                                             "AS10", "AS12", "AS13", "AS16"};

    /// <summary>
    /// LedLineScanModeValue and LedLineScanModeString pair by index. For example, value 8 at index
    /// 1 matches "1/8".
    /// </summary>
    public static byte[] LedLineScanModeValue = { 4, 8, 16 };
    public static string[] LedLineScanModeString = { "1/4", "1/8", "1/16"};

    /// <summary>
    /// For index 8, the limits across the three size tables are area 163840, width 3008 and height
    /// 256.
    /// </summary>
    public static int[] MaxAreaList = { 10240, 20480, 30720, 49152,
                                    10240, 25600, 49152, 65536,
                                    163840, 524288, 1048576,
                                    25600, 65536, 163840, 524288, 524288,
                                    10240, 65536,
                                    10240, 65536,
                                    10240, 65536,
                                    32768, 32768, 32768, 16384, 16384, 16384, 16384, 16384, 65536, 65536,
                                    16384, 16384, 32768, 32768, 8192, 8192, 10240, 16384, 32768, 32768,
                                    32768, 32768, 32768, 32768, 32768, 32768, 65536,
                                    65536, 65536, 131072, 131072, 65536,
                                    65536, 65536, 131072, 262144};

    public static short[] MaxWidthList = { 4096, 4096, 4096, 4096,
                                    4096, 4096, 4096, 4096,
                                    3008, 4096, 8192,
                                    4096, 4096, 4096, 4096, 4096,
                                    4096, 4096,
                                    4096, 4096,
                                    4096, 4096,
                                    2048, 2048, 2048, 1024, 1024, 1024, 1024, 1024, 4096, 4096,
                                    1024, 1024, 2048, 2048, 1024, 1024, 1024, 1024, 2048, 2048,
                                    2048, 2048, 2048, 2048, 2048, 2048, 4096,
                                    4096, 4096, 4096, 4096, 4096,
                                    4096, 4096, 4096, 8192};
    public static short[] MaxHeightList = { 32, 48, 64, 80,
                                    32, 48, 64, 128,
                                    256, 256, 512,
                                    48, 128, 256, 256, 512,
                                    32, 128,
                                    32, 128,
                                    32, 128,
                                    32, 32, 32, 32, 32, 32, 32, 32, 32, 32,
                                    32, 32, 32, 32, 16, 16, 16, 32, 32, 32,
                                    32, 32, 32, 32, 32, 32, 64,
                                    32, 32, 64, 64, 32,
                                    32, 32, 64, 64 };

    /// <summary>
    /// Returns the height limit for a model index. For indexes 8 and 13 with clr equal to 2, the
    /// table value is halved, so 256 becomes 128. An index outside the table throws.
    /// </summary>
    public static short GetMaxHeight(int index, int clr)
    {
      if ((index == 8 || index == 13) && clr == 2)//ZH-U5 & ZH-E5
        return (short)(MaxHeightList[index] / 2);
      else
        return MaxHeightList[index];
    }

    /// <summary>
    /// Only the four models in the first case get a list; every other model yields null, which
    /// callers must handle.
    /// </summary>
    public static LedDisModeTypeFrame[] GetDisModeListSingleColor(LedModel lm,string language)
    {
      switch (lm)
      {
        case LedModel.ZH_A0:
        case LedModel.ZH_A1:
        case LedModel.ZH_A2:
        case LedModel.ZH_A3:
          string[] vs = LedPublic.LP.ResM.GetString("EntryMode").Split('\n');
          LedDisModeTypeFrame[] dis = new LedDisModeTypeFrame[vs.Length];
          for(int i = 0; i < vs.Length;i++)
          {
            // RemoveEmptyEntries drops empty pieces, so a line lacking a name or starting with the
            // separator leaves str too short and indexing it throws. A non-numeric code also
            // throws in Convert.ToByte.
            string[] str = vs[i].Split(new string[]{",//"},StringSplitOptions.RemoveEmptyEntries);
            dis[i].code = Convert.ToByte(str[0]);
            dis[i].name = str[1];
          }
          return dis;
        default:
          return null;
      }
    }
  }
}
