namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    // The event interfaces of the source interfaces. They declare no events: the runtime calls the
    // providers' add_ and remove_ methods, where a provider exists.

    [ComVisible(false), ComEventInterface(typeof(ICCTVEvent), typeof(ICCTVEvent_EventProvider))]
    public interface ICCTVEvent_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(IGTEngineTourEvents), typeof(IGTEngineTourEvents_EventProvider))]
    public interface IGTEngineTourEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(IMessageQueueEvents), typeof(IMessageQueueEvents_EventProvider))]
    public interface IMessageQueueEvents_Event
    {
    }

    [ComVisible(false)]
    public interface IFlnDeviceInfoEvent_Event
    {
    }

    [ComVisible(false)]
    public interface ISintonyInfoEvent_Event
    {
    }
}
