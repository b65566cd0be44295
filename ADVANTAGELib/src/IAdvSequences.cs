/*
 * Declares a COM collection of AdvSequence objects. It supports default-member indexing,
 * enumeration through the inherited IEnumerable, and Add and Remove by interface pointer. Every
 * member is dispatched by DispId to the native collection.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), Guid("F8F38B2D-A5F2-11D2-BB41-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvSequences : IEnumerable
    {
        /// <summary>
        /// Item uses DispId 0, so it is the default member; the index and the result are VARIANTs
        /// that must be cast.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The sequence is passed as a COM interface pointer, not by id.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] AdvSequence pSequence);
        /// <summary>
        /// DispId -4 returns an IEnumVARIANT, which the custom marshaler exposes as the IEnumerator
        /// used by foreach.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Remove identifies the sequence by the same interface-pointer form as Add.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] AdvSequence pSequence);
    }
}
