/*
 * Delegate matching ICCTVEvent.CamOrMonLocked; ComVisible(false) keeps it out of COM.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void ICCTVEvent_CamOrMonLockedEventHandler([In] int lId, [In] int lCamorMon);
}
