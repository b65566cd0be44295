/*
 * Delegate matching ICCTVEvent.UnRegMonToCam; ComVisible(false) keeps it out of COM.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICCTVEvent_UnRegMonToCamEventHandler([In] int lCam, [In] int lMon);
}
