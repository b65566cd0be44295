/*
 * Declares a COM collection of AdvPreset objects. It supports default-member indexing,
 * enumeration, and Add and Remove by object reference. Each call is dispatched by DispId to the
 * native collection.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F8F38B2B-A5F2-11D2-BB41-00104B6564E2"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvPresets : IEnumerable
    {
        /// <summary>
        /// Item is the DispId 0 default member; the index and the returned preset are VARIANTs that
        /// callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The preset is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] AdvPreset pPreset);
        /// <summary>
        /// The custom marshaler adapts the IEnumVARIANT from DispId -4 into an IEnumerator for
        /// foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Remove identifies the entry by the same interface-pointer form that Add takes.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] AdvPreset pPreset);
    }
}
