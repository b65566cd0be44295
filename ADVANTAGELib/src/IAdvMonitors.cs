/*
 * Declares a COM dual interface for a read-only monitor collection. .NET reaches it through a
 * runtime-generated wrapper that dispatches each call by its DispId; none of it runs as managed
 * code.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F8F38B29-A5F2-11D2-BB41-00104B6564E2"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvMonitors : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound clients can index the collection
        /// directly; both the index and the result travel as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot; the custom marshaler wraps the returned
        /// IEnumVARIANT so the inherited IEnumerable supports foreach in C#.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
