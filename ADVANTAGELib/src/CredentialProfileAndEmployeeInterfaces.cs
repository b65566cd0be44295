/*
 * Declares managed views of COM interfaces for credential profiles, their collection and factory,
 * a display-message command and employee records, so .NET code can call into an external COM
 * server. Each member carries a DispId for late-bound IDispatch calls, plus MarshalAs hints that
 * carry strings as BSTRs, object as VARIANTs, and byte or enum arrays as SAFEARRAYs. The factory's
 * method takes no arguments and returns a profile interface whose setters can be filled before the
 * profile is passed to the collection's Add. An employee exposes its credentials, images and
 * biometric data through further interfaces. Declaration order inside each interface fixes the
 * vtable layout, so members must not be reordered.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface identifier the COM object answers to in QueryInterface;
    /// casting a COM object to this type fails if they differ.
    /// </summary>
    [ComImport]
    [Guid("9138CC29-33F7-4349-986C-529430E5012A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvCredentialProfile
    {
        /// <summary>
        /// Each accessor is InternalCall, so the runtime supplies the body and forwards the call to
        /// the COM object. BStr on both the getter result and the setter argument makes the string
        /// cross as a BSTR.
        /// </summary>
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        [DispId(2)]
        ADVANTAGELib.IAdvCardTechnology CardTechnology { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: MarshalAs(UnmanagedType.Interface)] [param: In] set; }
        [DispId(3)]
        string FacilityCode { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        [DispId(4)]
        string ValidityCode { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
        /// <summary>
        /// ComAliasName records the type-library alias of the enum, while the value itself travels
        /// as its integer.
        /// </summary>
        [DispId(5)]
        [ComAliasName("ADVANTAGELib.AdvPINMode")]
        ADVANTAGELib.AdvPINMode PINMode { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ADVANTAGELib.AdvPINMode")] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: ComAliasName("ADVANTAGELib.AdvPINMode")] [param: In] set; }
        [DispId(6)]
        int PINDigits { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: In] set; }
        /// <summary>
        /// IsBase and Id have getters only, so managed code can read them but never assign them.
        /// </summary>
        [DispId(0xb)]
        bool IsBase { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0xb)] get; }
        [DispId(12)]
        int Id { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; }
        [DispId(13)]
        ADVANTAGELib.AdvCredentialType CredentialType { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] [param: In] set; }
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the default member for late-bound callers, which matches
    /// its DispId 0 (DISPID_VALUE).
    /// </summary>
    [ComImport]
    [Guid("FAA194DC-3D95-423D-A6BE-E619020DE8C7")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvCredentialProfileCollection : IEnumerable
    {
        /// <summary>
        /// Both the index and the result are marshaled as VARIANTs, so the caller receives a plain
        /// object and must cast it to the expected interface before using it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([MarshalAs(UnmanagedType.Struct), In] object index);
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Add and Remove pass the profile as an interface pointer rather than as a VARIANT, unlike
        /// Item.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ADVANTAGELib.IAdvCredentialProfile pVal);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator so foreach works over the collection, and FRestricted hides the member from
        /// scripting clients. new replaces IEnumerable.GetEnumerator so these marshaling attributes
        /// apply to it.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] ADVANTAGELib.IAdvCredentialProfile pVal);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    [ComImport]
    [Guid("1536570C-0D77-4955-9E4B-A7128AAF8D12")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvCredentialProfileFactory
    {
        /// <summary>
        /// Takes no arguments, so any profile settings must be assigned afterwards through the
        /// returned object's setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ADVANTAGELib.IAdvCredentialProfile CreateCredentialProfile();
    }

    /// <summary>
    /// In COM interop a derived ComImport interface does not take over its base's vtable slots, so
    /// any base member needed through this interface is redeclared here with new.
    /// </summary>
    [ComImport]
    [Guid("F577CC00-C55F-11D2-BB47-00104B6564E2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvDisplayMessageCommand : ADVANTAGELib.IAdvCCTVCommand
    {
        /// <summary>
        /// Run is redeclared with new under DispId 2 so it has its own slot in this interface,
        /// ahead of Stop and Pause. Moving it would shift the slots of the methods that follow it.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        new void Run();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
    }

    [ComImport]
    [Guid("5494ED10-D6A4-11D2-BB4D-00104B6564E2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployee
    {
        /// <summary>
        /// The indexer is DispId 0, the default value, and IndexerName("Property") makes it appear
        /// as Property to other .NET languages. The index and the value are both VARIANTs, so the
        /// COM server decides which keys and value types it accepts.
        /// </summary>
        [DispId(0), IndexerName("Property")]
        object this[[MarshalAs(UnmanagedType.Struct)] object varIndex] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveChanges();
        /// <summary>
        /// bool results on COM interfaces marshal as VARIANT_BOOL by default. IsUniqueValue takes a
        /// candidate value as a VARIANT alongside the field name, whereas IsUnique takes only the
        /// name.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsUniqueValue([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [MarshalAs(UnmanagedType.Struct), In] object fieldValue);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsUnique([In, MarshalAs(UnmanagedType.BStr)] string fieldName);
        [DispId(4)]
        ADVANTAGELib.IAdvCardLayout CardLayout { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The image bytes cross as a SAFEARRAY of VT_UI1, and the file-type and image-type enums
        /// travel as integers. GetCardholderImage returns the same array form for the image type it
        /// is asked for.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCardholderImage([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1), In] byte[] pData, [In, ComAliasName("ADVANTAGELib.AdvImageFileType")] ADVANTAGELib.AdvImageFileType imageFileType, [ComAliasName("ADVANTAGELib.AdvImageType"), In] ADVANTAGELib.AdvImageType imageType);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] GetCardholderImage([In, ComAliasName("ADVANTAGELib.AdvImageType")] ADVANTAGELib.AdvImageType imageType);
        [DispId(7)]
        ADVANTAGELib.IAdvAccessGroup AccessGroup { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        ADVANTAGELib.IAdvCredentialCollection Credentials { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        byte[] BiometricData { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] get; }
        /// <summary>
        /// Unlike the BiometricData property, this method selects the data by an AdvFingerIndex
        /// argument.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        byte[] GetBiometricData([In] ADVANTAGELib.AdvFingerIndex index);
        /// <summary>
        /// The SAFEARRAY is declared VT_I4, so each 32-bit element is read into an AdvFingerIndex
        /// value.
        /// </summary>
        [DispId(11)]
        ADVANTAGELib.AdvFingerIndex[] BiometricEncodedFingers { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] get; }
        [DispId(12)]
        ADVANTAGELib.IAdvAccessPolicy AccessPolicy { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        ADVANTAGELib.IAdvWorkgroups Workgroups { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Redeclares every IAdvEmployee member with new and the same DispIds, and adds none of its
    /// own, so its vtable holds the same slots in the same order. Its Guid differs, so a cast to it
    /// succeeds only on objects that answer to this identifier.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B7BF6787-C188-49C1-8629-5E8703CE19C2"), ComImport]
    public interface IAdvEmployee2 : ADVANTAGELib.IAdvEmployee
    {
        /// <summary>
        /// A change to any member here must be mirrored in IAdvEmployee, and the reverse, so that
        /// both declarations of the vtable stay identical.
        /// </summary>
        [DispId(0), IndexerName("Property")]
        new object this[[MarshalAs(UnmanagedType.Struct)] object varIndex] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        new void SaveChanges();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsUniqueValue([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In, MarshalAs(UnmanagedType.Struct)] object fieldValue);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        new bool IsUnique([In, MarshalAs(UnmanagedType.BStr)] string fieldName);
        [DispId(4)]
        new ADVANTAGELib.IAdvCardLayout CardLayout { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        new void SetCardholderImage([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] byte[] pData, [In, ComAliasName("ADVANTAGELib.AdvImageFileType")] AdvImageFileType imageFileType, [ComAliasName("ADVANTAGELib.AdvImageType"), In] AdvImageType imageType);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        new byte[] GetCardholderImage([In, ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);
        [DispId(7)]
        new ADVANTAGELib.IAdvAccessGroup AccessGroup { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        new ADVANTAGELib.IAdvCredentialCollection Credentials { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        new byte[] BiometricData { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] get; }
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
        new byte[] GetBiometricData([In] AdvFingerIndex index);
        [DispId(11)]
        new AdvFingerIndex[] BiometricEncodedFingers { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] get; }
        [DispId(12)]
        new ADVANTAGELib.IAdvAccessPolicy AccessPolicy { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(13)]
        new ADVANTAGELib.IAdvWorkgroups Workgroups { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
