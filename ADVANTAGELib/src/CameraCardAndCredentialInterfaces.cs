namespace ADVANTAGELib {
    /// <summary>
    /// Interface IAdvCCTVThreadManager
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("039E6361-8611-11D3-9043-00105A6E778D")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCCTVThreadManager {
    
        /// <summary>
        /// Dispatch Pattern from CCTV_Pattern table.
        /// </summary>
        /// <param name="lSeq">Pattern Number from CCTV_Pattern table.</param>
        /// <param name="lMon">Monitor ID</param>
        /// <param name="lIter">Number of Iteration</param>
        /// <returns>1 = Success to RUN, 0 = if device not supports, -1 = Fail to dispatch.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int RunPatternFromDB([System.Runtime.InteropServices.In()] int lSeq, [System.Runtime.InteropServices.In()] int lMon, [System.Runtime.InteropServices.In()] int lIter);
        
        /// <summary>
        /// Stop Pattern with Sequence Number
        /// </summary>
        /// <param name="lSeq">Sequence Number</param>
        /// <param name="lDoStopCmd">1 = Stop Command will be sent, 0 = No command will be sent</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void StopPattern([System.Runtime.InteropServices.In()] int lSeq, [System.Runtime.InteropServices.In()] int lDoStopCmd);
        
        /// <summary>
        /// Check if pattern is already turned off.
        /// </summary>
        /// <param name="lSeq">Pattern Number</param>
        /// <returns>1 = Already Off or not exists, 0 = Pattern is running now.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int isPatternOff([System.Runtime.InteropServices.In()] int lSeq);
        
        /// <summary>
        /// Ask if camera is ready to use or not.
        /// </summary>
        /// <param name="lCam">Camera ID</param>
        /// <returns>1 = Not Occupied, 0 = Camera is using now.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int isCameraAlive([System.Runtime.InteropServices.In()] int lCam);
        
        /// <summary>
        /// Ask Pattern without camera.
        /// </summary>
        /// <param name="lCam">Camera ID</param>
        /// <returns>Pattern ID, if not available return 0.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int GetPatternFromCamera([System.Runtime.InteropServices.In()] int lCam);
        
        /// <summary>
        /// Ask Camera ID without Pattern
        /// </summary>
        /// <param name="lSeq">Pattern ID</param>
        /// <returns>Camera ID, if not available return 0.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int GetCameraFromPattern([System.Runtime.InteropServices.In()] int lSeq);
        
        /// <summary>
        /// Dispatch Sequence from CCTV_Sequence table.
        /// </summary>
        /// <param name="lSeq">Sequence Number from CCTV_Sequence table.</param>
        /// <param name="lMon">Monitor ID</param>
        /// <param name="lIter">Number of Iteration</param>
        /// <returns>1 = Success to RUN, 0 = if device not supports, -1 = Fail to dispatch.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int RunSequenceFromDB([System.Runtime.InteropServices.In()] int lSeq, [System.Runtime.InteropServices.In()] int lMon, [System.Runtime.InteropServices.In()] int lIter);
        
        /// <summary>
        /// Check if Sequence is already turned off.
        /// </summary>
        /// <param name="lSeq">Sequence Number</param>
        /// <returns>1 = Already Off or not exists, 0 = Sequence is running now.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int isSequenceOff([System.Runtime.InteropServices.In()] int lSeq);
        
        /// <summary>
        /// Stop Sequence with Sequence Number
        /// </summary>
        /// <param name="newVal">Sequence Number</param>
        /// <param name="lDoStopCmd">1 = Stop Command will be sent, 0 = No command will be sent</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void StopSequence([System.Runtime.InteropServices.In()] int newVal, [System.Runtime.InteropServices.In()] int lDoStopCmd);
        
        /// <summary>
        /// Ask Sequence Number from Pattern table's sequence field.
        /// </summary>
        /// <param name="lPat">Pattern Number</param>
        /// <returns>Sequence Number, if not available return 0.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int GetSequenceFromPattern([System.Runtime.InteropServices.In()] int lPat);
        
        /// <summary>
        /// Ask Monitor Status.
        /// </summary>
        /// <param name="lMon">Monitor ID</param>
        /// <returns>Not Occupied = 0, Occupied = 1.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int GetMonitorStatus([System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Lock Camera for Dispatch Pattern.
        /// </summary>
        /// <param name="lCam">Camera Id.</param>
        /// <param name="lCamLockedFlag">Return Camera Locked Flag: Not Used Camera = 0, Occupied for other camera=-1, Occupied for running Pattern = number of Pattern, Occupied for running Sequence = number of Sequence.</param>
        /// <param name="lPatorSeqFlag">0 for Not Occupied, 1 for Pattern Id, 2 for Sequence Id.</param>
        /// <param name="lParorSeqId">Running Pattern Id or running Sequence Id.</param>
        /// <returns>1 or 0.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int LockCamera([System.Runtime.InteropServices.In()] int lCam, out int lCamLockedFlag, out int lPatorSeqFlag, out int lParorSeqId);
        
        /// <summary>
        /// UnLock camera locked by Dispatch functions.
        /// </summary>
        /// <param name="lCam">Camera Id</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void UnLockCamera([System.Runtime.InteropServices.In()] int lCam);
        
        /// <summary>
        /// Check Camera if in use or not.
        /// </summary>
        /// <param name="lCam">Camera Id</param>
        /// <returns>0 = not in use, -1 = in use by other Monitor, nonzero = Monitor Id(Camera using now).</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int isCameraLocked([System.Runtime.InteropServices.In()] int lCam);
        
        /// <summary>
        /// Register or unregister Monitor or Camera association information to CCTV Manager's internal memory.
        /// </summary>
        /// <param name="lCam">Camera Id</param>
        /// <param name="lMon">Monitor Id</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void RegUnregMonToCam([System.Runtime.InteropServices.In()] int lCam, [System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Ask Camera Id that is associated with Monitor Id.
        /// </summary>
        /// <param name="lMon">Monitor ID - RO.</param>
        /// <returns>Camera Id</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int GetCameraFromMonitor([System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Send Thread information when status is changed.
        /// </summary>
        /// <param name="hThread">Thrad Handle - Thread Id.</param>
        /// <param name="lId">Script Id, Sequence Id or Pattern Id.</param>
        /// <param name="lType">Script Type, Sequence Type or Pattern Type.</param>
        /// <param name="lCam">Camera Id</param>
        /// <param name="lMon">Monitor Id</param>
        /// <param name="lStatus">Created(0), Suspend(1), Resume(2), Exit(3), or Exit progress cancled(-3)</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void CameraStateNotify([System.Runtime.InteropServices.In()] uint hThread, [System.Runtime.InteropServices.In()] int lId, [System.Runtime.InteropServices.In()] int lType, [System.Runtime.InteropServices.In()] int lCam, [System.Runtime.InteropServices.In()] int lMon, [System.Runtime.InteropServices.In()] int lStatus);
        
        /// <summary>
        /// Hold thread in Monitor's client process space
        /// </summary>
        /// <param name="lMon">Monitor Id</param>
        /// <returns>1 to success, 0 or -1 or exist.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        short HoldCCTVRunningThread([System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Restart thread in Monitor's client process space
        /// </summary>
        /// <param name="lMon">Monitor Id</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void ReStartCCTVRunningThread([System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Stop thread in Monitor's client process space. If Pattern or Sequence are running then dispatch with NULL to stop.
        /// </summary>
        /// <param name="lMon">Monitor Id</param>
        /// <returns>1 to success, 0 or -1 or exist.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        short StopCCTVRunningThread([System.Runtime.InteropServices.In()] int lMon);
        
        /// <summary>
        /// Replace monitor Id to sequence for running IV sequence
        /// </summary>
        /// <param name="lSeq">Sequence Id</param>
        /// <param name="lMon">Monitor Id</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void RunIVSequence([System.Runtime.InteropServices.In()] int lSeq, [System.Runtime.InteropServices.In()] int lMon);
    }
    
    /// <summary>
    /// Interface IAdvCameras
    /// 
    /// Description This interface lets the user get a reference to individual camera objects.  It also allows other interfaces to return collections of cameras
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.           GuidAttribute("F8F38B27-A5F2-11D2-BB41-00104B6564E2")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCameras : System.Collections.IEnumerable {
        
        
        /// <summary>
        /// Gets a specific camera in the Cameras collection.
        /// "index" can have the following values:
        /// -- A number specifying the CameraID
        /// -- A string specifying the name of the camera
        /// Example:  Set theCamera = Cameras.Item("ID")
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Used for VB For Each... syntax.  *Not intended for direct use.*
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Interface IAdvCardLayout
    /// 
    /// Description The CardLayout is how information is layed out on a credential for a specifc card technology
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0995352B-3C47-4F6A-B143-C9037A634228")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCardLayout {
        
        /// <summary>
        /// Retrieves the Name of the Card Layout
        /// </summary>
        /// <returns>Name of the card Layout</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name {
            // The getter must carry the same DispId as its property, because dispatch callers
            // fetch Name through DispId 2. The BSTR result is turned into a managed string by the
            // marshaler, and the native string is released during that conversion.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Interface IAdvCardLayouts
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.              GuidAttribute("2BC8739B-D32F-4724-93DE-056E3E60BA16")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCardLayouts : System.Collections.IEnumerable {
        
        /// <summary>
        /// Retrieves a card layout from the collection
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Card layout</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Gets the Number of CardLayout objects in this collection
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // Count reads through DispId 1 on every collection in this file. The getter has no
            // setter, so the collection's size changes only through the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Used for VB For Each... syntax.  *Not intended for direct use.*
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Interface IAdvCardTechnology
    /// 
    /// Description The Card Technology defines information about a RFID card type
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F38ED604-9626-4439-82C6-27133C12BBF7")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCardTechnology {
        
        /// <summary>
        /// Retrieves the ID of the card technology.
        /// </summary>
        /// <returns>The number id of the card technology.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Id {
            // Id is read-only and uses DispId 1, matching the property. The value is the
            // technology's numeric key as the component reports it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Retrieves the name of the technology
        /// </summary>
        /// <returns>Name of the Technolgoy</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name {
            // The BSTR is copied into a managed string on return, so later changes on the native
            // side are not reflected in an already-read value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Retrieves the Facility Code Digits
        /// </summary>
        /// <returns>Number of Facility Code Digits in a credential</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int FacilityCodeDigits {
            // This is a count of digits, not a facility code value. It is read-only, and its
            // DispId 3 must match the property for late-bound access.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        /// <summary>
        /// Retrieves the Card Number Digits
        /// </summary>
        /// <returns>Number of Card Number Digits in a credential</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int CardNumberDigits {
            // This is a count of card number digits, which is separate from FacilityCodeDigits. It
            // is read-only with DispId 4.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
    }
    
    /// <summary>
    /// Interface IAdvCardTechnologyCollection
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.          GuidAttribute("A731CE98-7E30-44AD-87E7-2A5BAA14C7E1")]
    public interface IAdvCardTechnologyCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Retrieves a card technology from the collection
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Card technology</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index] {
            // Unlike the other collections, this one exposes its default member as a C# indexer
            // rather than an Item method. The indexer still produces a default member named Item,
            // and DispId 0 is the dispatch default value. The index is marshaled as a VARIANT, so
            // a number or a string both pass through. What each one selects is up to the
            // component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Gets the Number of CardTechonology objects in this collection
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // Count is read-only here. A caller that loops from zero to Count needs to know
            // whether indexes start at zero or one, and this declaration does not say, so For Each
            // through GetEnumerator is the form that does not depend on it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Used for VB For Each... syntax.  *Not intended for direct use.*
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Interface IAdvCommon
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.     GuidAttribute("862452D5-2BEC-4CAC-B3AC-29EFDB220BF1")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCommon {
        
        /// <summary>
        /// Create a new Filter
        /// </summary>
        /// <returns>A reference to the filter</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAdvFilter CreateFilter();
    }
    
    /// <summary>
    /// Interface IAdvComponentsManager
    /// 
    /// Description The ComponentsManager can be used to obtain PointGroups and create/update ADVANTAGE components.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F30BB596-B181-11D2-BB43-00104B6564E2")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvComponentsManager {
        
        /// <summary>
        /// Retrieves the entries stored in tblMonitorPoint_Gp
        /// </summary>
        /// <returns>A collection of Monitor Point Groups</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AdvPointGroups GetMonitorPointGroups();
        
        /// <summary>
        /// Retrieves the entries stored in tblCameraPoint_Gp
        /// </summary>
        /// <returns>A collection of Camera Point Groups</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AdvPointGroups GetCameraPointGroups();
        
        /// <summary>
        /// Creates a new bus in the database
        /// </summary>
        /// <param name="pBusInfo">A pointer to an <see cref="tagAdvBusInfo"/> that describes the new bus</param>
        /// <returns>The new Bus ID</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int AddBus([System.Runtime.InteropServices.In()] ref tagAdvBusInfo pBusInfo);
        
        /// <summary>
        /// Creates a new unit in the database
        /// </summary>
        /// <param name="pUnitInfo">Detailed information about the unit</param>
        /// <returns>The new unit's ID</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int AddUnit([System.Runtime.InteropServices.In()] ref tagAdvUnitInfo pUnitInfo);
        
        /// <summary>
        /// Creates a new FLN in the database
        /// </summary>
        /// <param name="pFLNInfo">Information describing the new FLN</param>
        /// <returns>The new FLN's ID</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int AddFLN([System.Runtime.InteropServices.In()] ref tagAdvFLNInfo pFLNInfo);
        
        /// <summary>
        /// Adds a a new device to the database
        /// </summary>
        /// <param name="pDeviceInfo">A pointer to an <see cref="tagAdvDeviceInfo"/> structure that describes the new device</param>
        /// <returns>A pointer to a long that will receive the device ID</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int AddDevice([System.Runtime.InteropServices.In()] ref tagAdvDeviceInfo pDeviceInfo);
        
        /// <summary>
        /// Updates a reader from the given structure. The parameter is passed by reference but
        /// marked In only, so callers should not expect the structure to come back filled with new
        /// values. The meaning of the int result is not stated here, so treat it as opaque unless
        /// the component defines it. DispId 7 must stay put, because late-bound callers resolve
        /// this call by that number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int UpdateReader([System.Runtime.InteropServices.In()] ref tagAdvReaderInfo pReaderInfo);
        
        /// <summary>
        /// Updates an input point from the given structure. As with UpdateReader, the structure
        /// travels in only, and the meaning of the result is not defined in these declarations. It
        /// sits between UpdateReader and UpdateOutputPoint, and that order is part of the vtable
        /// layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int UpdateInputPoint([System.Runtime.InteropServices.In()] ref tagAdvInputPointInfo pInputPointInfo);
        
        /// <summary>
        /// Updates an output point from the given structure. Same in-only passing and undefined
        /// result as the other Update calls. Its DispId 9 and its slot position must match the
        /// component's type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int UpdateOutputPoint([System.Runtime.InteropServices.In()] ref tagAdvOutputPointInfo pOutputPointInfo);
        
        /// <summary>
        /// Adds a new Access Area to the database
        /// </summary>
        /// <param name="pInfo">Description of the structure you wish to add</param>
        /// <param name="pPgId">A pointer to a long that will receive the point group ID of the area</param>
        /// <returns>ID of the new area</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int AddAccessArea([System.Runtime.InteropServices.In()] ref tagAdvAccessAreaInfo pInfo, out int pPgId);
        
        /// <summary>
        /// Associates a point with a point group
        /// </summary>
        /// <param name="lPgId">The point group to which you are adding the point</param>
        /// <param name="lPtId">The point you are adding tot he point group</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void AddPointGroupPoint([System.Runtime.InteropServices.In()] int lPgId, [System.Runtime.InteropServices.In()] int lPtId);
        
        /// <summary>
        /// Given a device ID and point type/number, retrieves the point ID.
        /// </summary>
        /// <param name="nType">Type of input or output</param>
        /// <param name="lDeviceId">The ID of the device in question</param>
        /// <param name="nNumber">The ordinal position of the input or output point on the device</param>
        /// <returns>Point ID of the device.  Will return 0 if the device does not have such a point.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int GetDevicePointId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvDevicePointType")] AdvDevicePointType nType, [System.Runtime.InteropServices.In()] int lDeviceId, [System.Runtime.InteropServices.In()] short nNumber);
        
        /// <summary>
        /// Retrieves the entries stored in tblAlarmPoint_Gp
        /// </summary>
        /// <returns>Collection of alarm point groups</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        AdvPointGroups GetAlarmPointGroups();
        
        /// <summary>
        /// Enables or disables all of the triggers in the system
        /// </summary>
        /// <param name="bEnable">If True, turns all of the triggers on.  If false, turns all of the triggers off</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void EnableAllTriggers(bool bEnable);
        
        /// <summary>
        /// This member is hidden from type browsers, and its parameter names are placeholders. Its
        /// only evident role is to reference the four flag enums AdvDoorset, AdvDeviceFlags,
        /// AdvReaderFlags and AdvAreaFlags in one signature. Keep its position among the members,
        /// because in a ComImport dual interface the declaration order fixes the vtable slot of
        /// every member, and moving this one would shift nothing before it but could break anything
        /// declared after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void ExposeFlags([System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvDoorset")] AdvDoorset __MIDL__IAdvComponentsManager0000, [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvDeviceFlags")] AdvDeviceFlags __MIDL__IAdvComponentsManager0001, [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvReaderFlags")] AdvReaderFlags __MIDL__IAdvComponentsManager0002, [System.Runtime.InteropServices.ComAliasName("ADVANTAGELib.AdvAreaFlags")] AdvAreaFlags __MIDL__IAdvComponentsManager0003);
    }
    
    /// <summary>
    /// Interface IAdvCredential
    /// 
    /// Description The Credential represents information about a RFID card.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A82686FA-8CB6-4FDD-96C6-25D03C409684")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCredential {
        
        /// <summary>
        /// Gets/sets if the record is active or not.
        /// </summary>
        /// <returns>If the record is active or not</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool Active {
            // The getter and setter share DispId 1, as dispatch property get and put use the same
            // id. The bool is marshaled as a COM boolean under the interop default for COM
            // interfaces.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            // This is the put half of Active. Its value travels in only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Gets/sets the start date on the credential
        /// </summary>
        /// <returns>Start date of the credential</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        System.DateTime StartDate {
            // The date crosses COM as an automation DATE. Precision is therefore limited to what
            // that type holds, and values outside its range cannot be represented.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            // This is the put half of StartDate, under the same DispId 2. Nothing in this
            // declaration ties StartDate to EndDate, so any ordering between them is up to the
            // component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Gets/sets the end date of the credential
        /// </summary>
        /// <returns>End date of the record</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        System.DateTime EndDate {
            // EndDate is read through DispId 3 and marshaled as an automation DATE, the same as
            // StartDate.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            // This is the put half of EndDate. The value is passed in only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Gets/sets the credential profile for the record
        /// </summary>
        /// <returns>Credential Profile for the record</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string CredentialProfile {
            // The credential profile is exchanged as a BSTR, and the marshaler converts it to and
            // from a managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the profile name as an in-only BSTR. The marshaler allocates the
            // native string for the duration of the call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets/sets the card number for the credntial.  Will attempt to store as a numeric, and will store as string if not numeric.
        /// </summary>
        /// <returns>Card number</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string CardNumber {
            // The getter returns the card number as a string, however the component stored it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Per the property's summary, a numeric value is stored as a number and anything else
            // as a string. Passing digits or non-digits can therefore change how the card number
            // is kept, even though both go through this same BSTR setter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets/sets the revision count on the card
        /// </summary>
        /// <returns>Revision count</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Revision {
            // Revision is a plain int under DispId 6, shared by its get and put.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            // This is the put half of Revision, passed in only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Gets/sets the PIN number for the credential
        /// </summary>
        /// <returns>The Pin number of the Credential</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string PINNumber {
            // The PIN is carried as a string rather than an int. The getter returns it as a BSTR
            // converted to a managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends the PIN as an in-only BSTR under DispId 7.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets/sets if the PIN error warning is disabled
        /// </summary>
        /// <returns>True if the PIN error warning is disabled, false otherwise.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool PinErrorDisabled {
            // The bool here is true when the PIN error warning is disabled. That is an inverted
            // sense compared with an enable flag, so keep the direction in mind when setting it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            // This is the put half of PinErrorDisabled. Setting it to true turns the warning off.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Gets the last used date and time for the card
        /// </summary>
        /// <returns>Last used date and time</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        System.DateTime LastUsedDate {
            // LastUsedDate is read-only, with no setter, so it reflects activity reported by the
            // component rather than anything a caller assigns.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
        }
        
        /// <summary>
        /// Gets the name of the area the card was last used at
        /// </summary>
        /// <returns>Name of the area the card was last used at</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string LastUsedArea {
            // LastUsedArea is read-only and returns an area name, not an id.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the name of the reader the credential was last used at
        /// </summary>
        /// <returns>Name of the reader the card was last used at</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string LastUsedReader {
            // LastUsedReader is read-only and returns a reader name, not an id.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// Interface IAdvCredentialCollection
    /// </summary>
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("FE555CFB-0871-4B46-B66E-CB1FE87442B6")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCredentialCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// Retrieves an item from the collection.
        /// </summary>
        /// <param name="index">index to be used</param>
        /// <returns>A reference to the object.</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Gets the number of objects in this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            // This is the only collection in the file that also declares Add, Remove and Clear.
            // Count therefore can change between reads if those are called, so read it again after
            // modifying the collection rather than caching it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        /// <summary>
        /// Adds the value to the collection.
        /// </summary>
        /// <param name="pCard">The object to be added</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAdvCredential pCard);
        
        /// <summary>
        /// Used for VB For Each... syntax.  *Not intended for direct use.*
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, " +
            "Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Removes the specified object from the gropu
        /// </summary>
        /// <param name="pCard">The credential to remove from the group</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IAdvCredential pCard);
        
        /// <summary>
        /// Removes all items from the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Clear();
    }
    
    /// <summary>
    /// Interface IAdvCredentialFactory
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("64845D26-C1B1-41D2-98D8-E2E2AB2DD31B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IAdvCredentialFactory {
        
        /// <summary>
        /// Create a new Credential
        /// </summary>
        /// <returns>A reference to the credential</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAdvCredential CreateCredential();
    }
}
