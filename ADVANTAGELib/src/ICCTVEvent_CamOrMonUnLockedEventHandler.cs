/*
 * Delegate matching ICCTVEvent.CamOrMonUnLocked; ComVisible(false) keeps it out of COM.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICCTVEvent_CamOrMonUnLockedEventHandler([In] int lId, [In] int lCamorMon);
}
