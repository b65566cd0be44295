/*
 * Declares a COM collection of AdvPattern objects. Entries can be indexed through the default Item
 * member, enumerated with foreach, and added or removed by object reference. Every call is
 * dispatched to the native collection.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("95BFC970-C555-11D2-BB47-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IAdvPatterns : IEnumerable
    {
        /// <summary>
        /// As DispId 0, Item is the default member; the index and the returned entry are VARIANTs,
        /// so callers must cast the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The pattern is passed as a COM interface pointer, not by index or id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] AdvPattern pPattern);
        /// <summary>
        /// The custom marshaler turns the native IEnumVARIANT from DispId -4 into an IEnumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Remove takes the same interface-pointer form as Add, identifying the entry by object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] AdvPattern pPattern);
    }
}
