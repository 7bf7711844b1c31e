/*
 * Builds fixed paths for the application's data, temp, configuration and border files under the
 * machine-wide application data folder. The static fields are computed once, before the type is
 * first used.
 */
#region Using directives

using System;

#endregion

namespace LedControl
{ 
  public class LedInformation
  {
    public static string LedFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\LED Control System";
    public static string LedDataFolder = LedFolder + "\\Data";
    public static string LedTempFolder = LedFolder + "\\Temp";
    public static string LedConfigurFile = LedFolder + "\\Configuration.ini";
    public static string LedCustomEdgesFile = LedFolder + "\\CustomEdges.eds";
    public static string LedEdgesFile = LedFolder + "\\Edges.eds";
    public LedInformation()
    {
    }
  }
}
