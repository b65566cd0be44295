/*
 * Declares the coclass interfaces of the ADVANTAGE COM types, each an empty ComImport interface
 * that extends one I-prefixed interface. Because each carries ComImport and CoClass, C# lets code
 * write new AdvCameras(): the compiler creates the class named in CoClass, here AdvCamerasClass,
 * and casts the new object to the interface. On a COM object that cast asks the object for the
 * interface's Guid through QueryInterface, and calls to the inherited members go through the base
 * interface. No interface here adds a member or shares state with another, so each is used on its
 * own.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    // The coclass interfaces: each carries the GUID of the interface that its class implements
    // first, and CoClass names the class, so code can name the coclass and get that interface.

    [ComImport, Guid("32530050-C140-11D2-BB46-00104B6564E2"), CoClass(typeof(AdvActivateAuxCommandClass))]
    public interface AdvActivateAuxCommand : IAdvActivateAuxCommand
    {
    }

    /// <summary>
    /// new AdvAuxiliaries() gives an AdvAuxiliariesClass object typed as this interface, and the
    /// caller then works with it only through the members inherited from IAdvAuxiliaries.
    /// </summary>
    [ComImport, Guid("F8F38B31-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvAuxiliariesClass))]
    public interface AdvAuxiliaries : IAdvAuxiliaries
    {
    }

    [ComImport, Guid("84E0F5F0-B672-11D2-BB44-00104B6564E2"), CoClass(typeof(AdvCCTVCommandClass))]
    public interface AdvCCTVCommand : IAdvCCTVCommand
    {
    }

    [ComImport, Guid("F8F38B25-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvCCTVDatabaseManagerClass))]
    public interface AdvCCTVDatabaseManager : IAdvCCTVDatabaseManager
    {
    }

    [ComImport, Guid("F8F38B19-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvCCTVManagerClass))]
    public interface AdvCCTVManager : IAdvCCTVManager
    {
    }

    /// <summary>
    /// The Guid here must stay the IID of IAdvCCTVThread, because the cast that follows creation
    /// queries the object for it; an IID the object does not implement makes that cast throw
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("D9386570-44DF-11D5-81B1-000102555F06"), CoClass(typeof(AdvCCTVThreadClass))]
    public interface AdvCCTVThread : IAdvCCTVThread
    {
    }

    [ComImport, Guid("039E6361-8611-11D3-9043-00105A6E778D"), CoClass(typeof(AdvCCTVThreadManagerClass))]
    public interface AdvCCTVThreadManager : IAdvCCTVThreadManager
    {
    }

    [ComImport, Guid("F8F38B27-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvCamerasClass))]
    public interface AdvCameras : IAdvCameras
    {
    }

    [ComImport, Guid("F30BB596-B181-11D2-BB43-00104B6564E2"), CoClass(typeof(AdvComponentsManagerClass))]
    public interface AdvComponentsManager : IAdvComponentsManager
    {
    }

    [ComImport, Guid("F577CC00-C55F-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvDisplayMessageCommandClass))]
    public interface AdvDisplayMessageCommand : IAdvDisplayMessageCommand
    {
    }

    [ComImport, Guid("F8F38B29-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvMonitorsClass))]
    public interface AdvMonitors : IAdvMonitors
    {
    }

    [ComImport, Guid("7B26ED80-C13F-11D2-BB46-00104B6564E2"), CoClass(typeof(AdvMoveToPresetCommandClass))]
    public interface AdvMoveToPresetCommand : IAdvMoveToPresetCommand
    {
    }

    [ComImport, Guid("DF223420-C13F-11D2-BB46-00104B6564E2"), CoClass(typeof(AdvPTZCommandClass))]
    public interface AdvPTZCommand : IAdvPTZCommand
    {
    }

    [ComImport, Guid("7A0149F0-C555-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvPatternClass))]
    public interface AdvPattern : IAdvPattern
    {
    }

    [ComImport, Guid("95BFC970-C555-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvPatternsClass))]
    public interface AdvPatterns : IAdvPatterns
    {
    }

    [ComImport, Guid("3C540730-C54C-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvPerformPatternCommandClass))]
    public interface AdvPerformPatternCommand : IAdvPerformPatternCommand
    {
    }

    [ComImport, Guid("F30BB59A-B181-11D2-BB43-00104B6564E2"), CoClass(typeof(AdvPointGroupsClass))]
    public interface AdvPointGroups : IAdvPointGroups
    {
    }

    [ComImport, Guid("F8F38B2B-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvPresetsClass))]
    public interface AdvPresets : IAdvPresets
    {
    }

    /// <summary>
    /// Only the Guid ties this interface to the COM object, since names play no part in
    /// QueryInterface. Renaming this interface or its class leaves the COM calls as they are, while
    /// changing the Guid breaks the cast.
    /// </summary>
    [ComImport, Guid("0A2A7FFA-2954-4FE4-B200-C6CF26AE795B"), CoClass(typeof(AdvProfileClass))]
    public interface AdvProfile : IAdvProfile
    {
    }

    [ComImport, Guid("F8F38B1F-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvSequenceClass))]
    public interface AdvSequence : IAdvSequence
    {
    }

    [ComImport, Guid("F8F38B2D-A5F2-11D2-BB41-00104B6564E2"), CoClass(typeof(AdvSequencesClass))]
    public interface AdvSequences : IAdvSequences
    {
    }

    [ComImport, Guid("99DDD173-6D3A-4D0D-821D-D5B07BC2163F"), CoClass(typeof(AdvSmartcardManagerClass))]
    public interface AdvSmartcardManager : IAdvSmartcardManager
    {
    }

    /// <summary>
    /// The start and stop sequence commands are separate types with their own Guids. An object
    /// created as one therefore answers the cast to the other only if it also implements that other
    /// interface.
    /// </summary>
    [ComImport, Guid("CEE8B620-C48F-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvStartSequenceCommandClass))]
    public interface AdvStartSequenceCommand : IAdvStartSequenceCommand
    {
    }

    [ComImport, Guid("1C6FA6F0-C52A-11D2-BB47-00104B6564E2"), CoClass(typeof(AdvStopSequenceCommandClass))]
    public interface AdvStopSequenceCommand : IAdvStopSequenceCommand
    {
    }

    [ComImport, Guid("A8B2D378-1FF2-4252-9BAC-A81F1302D787"), CoClass(typeof(AdvSubscriptionManagerClass))]
    public interface AdvSubscriptionManager : IAdvSubscriptionManager
    {
    }

    [ComImport, Guid("A804BEC0-B672-11D2-BB44-00104B6564E2"), CoClass(typeof(AdvSwitchCameraCommandClass))]
    public interface AdvSwitchCameraCommand : IAdvSwitchCameraCommand
    {
    }

    /// <summary>
    /// The coclass interface and its class use the short name FlnDeviceInfoMgr, while the base
    /// interface is IFlnDeviceInfoManager. Callers write new FlnDeviceInfoMgr(), and the Guid must
    /// still be that of IFlnDeviceInfoManager.
    /// </summary>
    [ComImport, Guid("E61338E9-85F2-48FB-BDC1-4A43BA39F1B9"), CoClass(typeof(FlnDeviceInfoMgrClass))]
    public interface FlnDeviceInfoMgr : IFlnDeviceInfoManager
    {
    }

    [ComImport, Guid("DB61BF10-7C89-11D3-850E-00104B15CA05"), CoClass(typeof(GTEngineClientManagerClass))]
    public interface GTEngineClientManager : IGTEngineClientManager
    {
    }

    [ComImport, Guid("C75261DA-6620-11D5-879C-005004D876D3"), CoClass(typeof(MessageQueueClientManagerClass))]
    public interface MessageQueueClientManager : IMessageQueueClientManager
    {
    }

    /// <summary>
    /// As with FlnDeviceInfoMgr, only this interface and its class use the short Mgr name; the
    /// members and the Guid come from ISintonyInfoManager.
    /// </summary>
    [ComImport, Guid("47C39D65-16C4-4AC8-8E11-0792BFB0A7B8"), CoClass(typeof(SintonyInfoMgrClass))]
    public interface SintonyInfoMgr : ISintonyInfoManager
    {
    }
}
