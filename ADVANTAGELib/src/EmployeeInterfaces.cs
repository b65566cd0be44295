/*
 * Declares .NET views of COM dual interfaces for an employee record, for per-field metadata and a
 * collection of it, and for a credential-change callback, so managed code can talk to COM objects
 * through runtime-callable wrappers. Each interface's GUID is the IID the runtime asks for when a
 * wrapper is cast to that interface. The declaration order of members fixes their vtable slots for
 * early-bound calls, while each DispId serves late-bound IDispatch callers. IAdvEmployee5 extends
 * IAdvEmployee4, which extends IAdvEmployee3, and all three list the same fourteen members with
 * dispatch IDs 0 through 13 in the same order. Values cross the boundary as VARIANTs, BSTRs, byte
 * or integer SAFEARRAYs and interface pointers, as the MarshalAs attributes state.
 */
namespace ADVANTAGELib
{
    /// <summary>
    /// ComImport tells the runtime that no managed code implements this interface. Employee objects
    /// come from the COM server wrapped in a runtime-callable wrapper, and casting that wrapper to
    /// this type makes the runtime call QueryInterface with the GUID on the next line.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8A32260C-8966-4AF6-82CB-2FF62135D2BA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployee3 : IAdvEmployee2
    {
        /// <summary>
        /// DispId 0 makes this indexer the default member for IDispatch callers, and IndexerName
        /// exposes it as a property named Property to languages that do not see C# indexers. The
        /// key travels as a VARIANT, so its accepted types and meaning are decided by the server.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Property")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex]
        {
            // The runtime supplies the body and forwards the call to the COM object. The returned
            // VARIANT is converted to a boxed .NET value, for example a VT_BSTR to a string or a
            // VT_I4 to an int.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The value is packed into a VARIANT and passed in only; nothing is copied back to the
            // caller. A failing HRESULT from the server surfaces as an exception here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Because the method lacks PreserveSig, a failure HRESULT from the server is turned into a
        /// COMException rather than returned. Callers must catch it instead of checking a result
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SaveChanges();

        /// <summary>
        /// fieldName is sent as a BSTR and fieldValue as a VARIANT, so any boxed value can be
        /// passed. The bool result is converted from the COM boolean that the method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsUniqueValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fieldValue);

        /// <summary>
        /// IsUnique takes only a field name, unlike IsUniqueValue, which also takes a value. It
        /// uses the next dispatch ID, 3, and the next vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsUnique([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName);

        /// <summary>
        /// This property is read-only, so the interface declares no setter slot. The DispId on the
        /// property matches the one on its getter, so late-bound and early-bound access reach the
        /// same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IAdvCardLayout CardLayout
        {
            // The returned interface pointer is wrapped in a runtime-callable wrapper typed as
            // IAdvCardLayout. A null pointer from the server becomes null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// pData is sent as a SAFEARRAY of unsigned bytes, so a byte[5] becomes a five-element
        /// array on the COM side. The two enums are passed as their integer values. ComAliasName
        /// only records the type-library alias names and does not change the marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] byte[] pData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageFileType")] AdvImageFileType imageFileType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        /// <summary>
        /// The byte SAFEARRAY the server returns is copied into a new managed byte[] whose length
        /// equals the array's element count. imageType selects which stored image is requested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        /// <summary>
        /// The getter returns the access group as an IAdvAccessGroup interface pointer wrapped for
        /// managed use. No setter is declared, so the property cannot be assigned through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IAdvAccessGroup AccessGroup
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Credentials is a read-only property that returns a collection interface. Any changes to
        /// credentials go through the returned IAdvCredentialCollection rather than through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        IAdvCredentialCollection Credentials
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The getter returns a byte SAFEARRAY copied into a managed array. Each read crosses the
        /// COM boundary again, so callers that need the data repeatedly should keep the returned
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        byte[] BiometricData
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
            get;
        }

        /// <summary>
        /// The AdvFingerIndex argument has no MarshalAs attribute, so it is passed as its
        /// underlying integer value. The bytes returned for that finger are copied into a new
        /// managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetBiometricData([System.Runtime.InteropServices.In()] AdvFingerIndex index);

        /// <summary>
        /// The SAFEARRAY is declared as VT_I4, so each 32-bit element is read as one AdvFingerIndex
        /// value. For example, a three-element array from the server yields an AdvFingerIndex[3].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        AdvFingerIndex[] BiometricEncodedFingers
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)]
            get;
        }

        /// <summary>
        /// AccessPolicy, at dispatch ID 12, returns an interface pointer wrapped as
        /// IAdvAccessPolicy. It is read-only like the other object-valued properties here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        IAdvAccessPolicy AccessPolicy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Workgroups is the last member and occupies the final vtable slot of this interface.
        /// Inserting a member before it would shift its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        IAdvWorkgroups Workgroups
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IAdvEmployee4 has its own IID, so an object can be cast to it only if the server answers
    /// QueryInterface for this GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A0509DF5-29C8-4344-A93F-39484769BA54")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployee4 : IAdvEmployee3
    {
        /// <summary>
        /// This declaration hides the inherited indexer of the same name. C# callers holding an
        /// IAdvEmployee4 reach this slot, and the DispId 0 default-member rule applies unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Property")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// SaveChanges keeps dispatch ID 1 and the second slot after the indexer's two accessors.
        /// Moving it would make early-bound calls invoke a different server method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SaveChanges();

        /// <summary>
        /// The parameter marshaling must stay BSTR plus VARIANT, as in IAdvEmployee3, or the server
        /// would read the arguments with the wrong layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsUniqueValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fieldValue);

        /// <summary>
        /// This has the same single-BSTR signature as the IsUnique declared in IAdvEmployee3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsUnique([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IAdvCardLayout CardLayout
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The image bytes, file type and image type are marshaled exactly as in IAdvEmployee3's
        /// SetCardholderImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] byte[] pData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageFileType")] AdvImageFileType imageFileType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        /// <summary>
        /// The result is a fresh managed copy of the returned byte array, so changing it does not
        /// affect the server's image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IAdvAccessGroup AccessGroup
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        IAdvCredentialCollection Credentials
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The getter only returns the data; this interface declares no way to set it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        byte[] BiometricData
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
            get;
        }

        /// <summary>
        /// The finger index is passed by value as an integer, and the returned SAFEARRAY is copied
        /// into a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetBiometricData([System.Runtime.InteropServices.In()] AdvFingerIndex index);

        /// <summary>
        /// The element type VT_I4 must stay in step with the integer width the server uses for
        /// finger indexes in this array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        AdvFingerIndex[] BiometricEncodedFingers
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        IAdvAccessPolicy AccessPolicy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Workgroups closes the repeated list at dispatch ID 13. Any member added to this
        /// interface would need a later slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        IAdvWorkgroups Workgroups
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// IAdvEmployee5 extends IAdvEmployee4 under a third IID. Its body again lists the fourteen
    /// members with the same order, signatures and dispatch IDs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8D6390E1-C5F3-4B81-B4DA-D3D6D852B24B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployee5 : IAdvEmployee4
    {
        /// <summary>
        /// The VARIANT-keyed default indexer is repeated so the first two vtable slots of this
        /// interface are its get and set accessors.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("Property")]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varIndex]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Failures during SaveChanges surface as COMException through this interface too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SaveChanges();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        bool IsUniqueValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fieldValue);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsUnique([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fieldName);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IAdvCardLayout CardLayout
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Byte SAFEARRAY marshaling is unchanged; an empty managed array becomes a zero-length
        /// SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void SetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)] byte[] pData, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageFileType")] AdvImageFileType imageFileType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetCardholderImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvImageType")] AdvImageType imageType);

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        IAdvAccessGroup AccessGroup
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        IAdvCredentialCollection Credentials
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        byte[] BiometricData
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
            get;
        }

        /// <summary>
        /// The signature matches the earlier GetBiometricData declarations so that slot 10's
        /// dispatch and vtable position agree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_UI1)]
        byte[] GetBiometricData([System.Runtime.InteropServices.In()] AdvFingerIndex index);

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        AdvFingerIndex[] BiometricEncodedFingers
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_I4)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        IAdvAccessPolicy AccessPolicy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Workgroups stays at dispatch ID 13, the last slot, as in IAdvEmployee3 and
        /// IAdvEmployee4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        IAdvWorkgroups Workgroups
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// This is a dual interface with one method. A class that implements it receives calls at
    /// dispatch ID 1 from whoever holds a reference to it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DCCCD545-FD1F-4DF8-8FA6-2097C35012F0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployeeCredentialEventsCallback
    {
        /// <summary>
        /// info has no MarshalAs attribute, so it is marshaled according to the default rules for
        /// the AdvEmployeeCredentialEventInfo type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnChange([System.Runtime.InteropServices.In()] AdvEmployeeCredentialEventInfo info);
    }

    /// <summary>
    /// Describes one employee field through five read-only properties with dispatch IDs 1 to 5. No
    /// indexer is declared, so no member here takes dispatch ID 0.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4998B265-4839-4B00-9E89-0DD54F733758")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAdvEmployeeField
    {
        /// <summary>
        /// The name arrives as a BSTR and is converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ComAliasName records that the value comes from the AdvFieldDataType alias in the type
        /// library. The value itself is marshaled as the enum's integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvFieldDataType")]
        AdvFieldDataType DataType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvFieldDataType")]
            get;
        }

        /// <summary>
        /// This bool is converted from the COM boolean the getter returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Unique
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }

        /// <summary>
        /// MaxLength is a 32-bit signed integer returned as is; no unit or range is enforced on
        /// this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int MaxLength
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }

        /// <summary>
        /// Compulsory is the last slot of this interface; reordering these five properties would
        /// change which getter each slot calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool Compulsory
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
    }

    /// <summary>
    /// DefaultMember("Item") makes Item the member that reflection-based and late-bound callers use
    /// by default, so a collection can be indexed without naming the method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CAA82BE6-E4D0-4D3E-9963-4B279091F994")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMember("Item")]
    public interface IAdvEmployeeFields : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard dispatch ID for a collection's enumerator. FRestricted hides
        /// the method from script and type-browser callers, who enumerate through IDispatch
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index is sent as a VARIANT, so the server decides whether it accepts a position, a
        /// name or both. The element comes back as a VARIANT-typed object that the caller must
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);

        /// <summary>
        /// Count is read-only and returns a 32-bit integer. An empty collection would report 0
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
    }
}
