/*
 * Delegate matching the five int arguments of ICCTVEvent.CameraStateNotify, hidden from COM.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICCTVEvent_CameraStateNotifyEventHandler([In] int lId, [In] int lType, [In] int lCam, [In] int lMon, [In] int lStatus);
}
