/*
 * Delegate matching ICCTVEvent.RegMonToCam; ComVisible(false) keeps it out of COM.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICCTVEvent_RegMonToCamEventHandler([In] int lCam, [In] int lMon);
}
