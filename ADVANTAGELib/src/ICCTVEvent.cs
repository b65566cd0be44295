/*
 * COM event interface with five notifications, each passing only int arguments. The ICCTVEvent
 * delegates mirror these signatures one to one, so a handler for each callback takes the same
 * parameters in the same order.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [Guid("6A9ACD71-9C42-11D3-9049-00105A6E778D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICCTVEvent
    {
        [DispId(1)]
        void CameraStateNotify([In] int lId, [In] int lType, [In] int lCam, [In] int lMon, [In] int lStatus);
        [DispId(2)]
        void CamOrMonLocked([In] int lId, [In] int lCamorMon);
        [DispId(3)]
        void CamOrMonUnLocked([In] int lId, [In] int lCamorMon);
        [DispId(4)]
        void RegMonToCam([In] int lCam, [In] int lMon);
        [DispId(5)]
        void UnRegMonToCam([In] int lCam, [In] int lMon);
    }
}
