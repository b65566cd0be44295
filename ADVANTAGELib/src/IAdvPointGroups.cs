/*
 * Declares a read-only COM collection of point groups. Items are reached by default-member
 * indexing or by enumeration, with no Add or Remove.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F30BB59A-B181-11D2-BB43-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface IAdvPointGroups : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member; the index and the result are both VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 supplies the IEnumVARIANT that the custom marshaler exposes as IEnumerator, so
        /// the inherited IEnumerable supports foreach.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IEnumerator GetEnumerator();
    }
}
