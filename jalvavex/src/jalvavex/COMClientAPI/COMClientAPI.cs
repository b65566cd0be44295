/*
 * Defines the client's COM-facing contracts: an IDispatch callback that delivers string events,
 * and a GUID-identified interface covering server login and release, device listing and status,
 * cardholder lookup and door locking.
 */
using System;
using System.Runtime.InteropServices;

namespace jalvavex.COMClientAPI
{
    /// <summary>
    /// Because this interface is IDispatch-only, a receiver reaches OnEvent by late binding through
    /// DispId 1.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CallBackEventInterface
    {
        [DispId(1)]
        void OnEvent(string msg);
    }

    [Guid("85449D09-23FF-4F26-A368-FE456659033B")]
    public interface ijalvavex_comclient
    {
        bool Initialize();
        bool InitServer(string id, string pw);

        bool GetDeviceList();
        int GetDeviceStatus(string id);

        bool ReleaseServer();


        /// <summary>
        /// 출입자 정보
        /// </summary>
        string GetCardholder();
        string GetCardholderByCard(string CardNumber);


        byte[] GetCardholderImage_Base64(string employeeId);

        /// <summary>
        /// 출입문 제어
        /// </summary>
        bool UnlockDoor(string deviceid);
        bool LockDoor(string deviceid);

    }
}
