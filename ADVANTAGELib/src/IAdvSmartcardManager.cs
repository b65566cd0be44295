/*
 * Declares a COM interface for smartcard profiles. It fetches a single AdvProfile or a list of
 * profiles, reads a reader type for a profile id, and writes audit-trail messages.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("99DDD173-6D3A-4D0D-821D-D5B07BC2163F")]
    public interface IAdvSmartcardManager
    {
        /// <summary>
        /// The AdvProfile comes back as a COM interface pointer for the given lProfileId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        AdvProfile GetProfile([In] int lProfileId);
        /// <summary>
        /// Returns a short count plus a VARIANT of values, the same shape the profile getters use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void GetProfileList(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        /// <summary>
        /// bAlarm is a short rather than a bool, and bstrMessage is marshaled as a BSTR.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void LogAuditTrail([In] int lOperatorId, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] short bAlarm);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        short GetReaderType([In] int lProfileId);
    }
}
