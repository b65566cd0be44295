/*
 * COM collection of workgroups that can be narrowed by workgroup type and asked for its default
 * and default visitor workgroups.
 */
namespace ADVANTAGELib
{
    using System.Collections;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("159744E0-D6A5-11D2-BB4D-00104B6564E2")]
    public interface IAdvWorkgroups : IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member; the index and the returned item both cross as
        /// VARIANTs, so callers cast the object they get.
        /// </summary>
        [DispId(0)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object index] { [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// DispId -4 marks the COM enumerator; the custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator so foreach works, and new hides the inherited GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1)]
        int Count { get; }
        [DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IAdvWorkgroup pGroup);
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IAdvWorkgroup pGroup);
        [DispId(4)]
        void Clear();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvWorkgroup GetDefaultWorkgroup();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAdvWorkgroup GetDefaultVisitorWorkgroup();
        [DispId(7)]
        void SetTypeQualifier([In] AdvWorkgroupType iType);
        [DispId(8)]
        void ClearTypeQualifier();
    }
}
