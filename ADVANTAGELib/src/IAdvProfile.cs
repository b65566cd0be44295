/*
 * Declares a COM interface for reading profile data. Most methods return results through out
 * parameters: a short count plus a VARIANT holding the values. GetCardholderInfo instead returns
 * three separate VARIANTs for one lEmpId.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("0A2A7FFA-2954-4FE4-B200-C6CF26AE795B")]
    public interface IAdvProfile
    {
        /// <summary>
        /// Both outputs are filled by the native side. pValues arrives as an object whose runtime
        /// type must be inspected before use, and pnCount is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void GetProfileData(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void GetProfileKeys(out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        /// <summary>
        /// This uses the same count-plus-VARIANT output as GetProfileData, but the result is
        /// selected by lEmpId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void GetCardholderData([In] int lEmpId, out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCustomFormat([In] short nId, out short pnCount, [MarshalAs(UnmanagedType.Struct)] out object pValues);
        /// <summary>
        /// Card number, first name and last name each come back as their own VARIANT, so each needs
        /// a separate cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void GetCardholderInfo([In] int lEmpId, [MarshalAs(UnmanagedType.Struct)] out object pvarCardNumber, [MarshalAs(UnmanagedType.Struct)] out object pvarFirstName, [MarshalAs(UnmanagedType.Struct)] out object pvarLastName);
    }
}
