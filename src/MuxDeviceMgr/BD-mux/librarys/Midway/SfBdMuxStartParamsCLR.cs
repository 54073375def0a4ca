/*
 * Carries the project definition file path and event flags from Module1.Start to the controller's
 * Start.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout with 8-byte packing fixes field order for marshaling.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8)]
public struct SfBdMuxStartParamsCLR
{
    public string strProjectDefinitionFilePath;
    public uint fdwEventFlags;

    public SfBdMuxStartParamsCLR(
      string strProjectDefinitionFilePath,
      uint fdwEventFlags)
    {
      this.strProjectDefinitionFilePath = strProjectDefinitionFilePath;
      this.fdwEventFlags = fdwEventFlags;
    }
}
