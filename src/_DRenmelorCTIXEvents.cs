/*
 * Declares the .NET side of a COM control's outgoing event interface, so managed code can receive
 * its notifications. These carry agent IDs, device addresses, calling and called parties, message
 * text and integer codes. The dispatch interface has 27 methods, each with its own DispId. Each
 * method has a delegate with the same parameters, and the event interface exposes one .NET event
 * per method, typed by that delegate. The control calls into the dispatch interface by DispId, and
 * subscribers attach to the events, so names, IDs, parameter types and parameter order must stay
 * aligned across all three sets of declarations.
 */
namespace SolriRex {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport marks the interface as defined by the control's type library rather than by .NET.
    /// InterfaceIsIDispatch makes it a pure dispinterface: the control fires each event through
    /// IDispatch::Invoke with a dispatch ID, so declaration order carries no meaning and the DispId
    /// values alone decide which method receives a call. The Guid must equal the identifier of the
    /// control's outgoing interface, because a connection point is looked up by that identifier.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("6E7DF012-01BE-4E83-84C0-EFAA0867D313")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DRenmelorCTIXEvents {

        /// <summary>
        /// The IDs run from 1 to 27 without gaps, one per method. Changing a value routes the
        /// control's event to a different method, whose parameter list then no longer fits the
        /// arguments Invoke carries. IsMonitor arrives as a COM VARIANT_BOOL and is converted to a
        /// .NET bool.
        /// </summary>
        [DispId(1)]
        void LoggedIn(bool IsMonitor);

        [DispId(2)]
        void LoggedOut();

        /// <summary>
        /// eventID is passed through as a plain 32-bit integer, and nothing in these declarations
        /// gives its values a meaning.
        /// </summary>
        [DispId(3)]
        void UnknownEvent(int eventID);

        [DispId(4)]
        void AgentStatusCNGed(int agentStatus);

        /// <summary>
        /// Each string parameter is marshalled from a COM BSTR into a .NET string. The five strings
        /// come first and callType last. Invoke supplies event arguments by position, so reordering
        /// parameters here would bind values to the wrong names without any compile error.
        /// </summary>
        [DispId(5)]
        void CallInformation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType);

        [DispId(6)]
        void Answered(int operationNumber);

        [DispId(7)]
        void CallIdle();

        [DispId(8)]
        void DialTone();

        [DispId(9)]
        void Conferenced();

        /// <summary>
        /// status is a 16-bit short, unlike the int taken by AgentStatusCNGed, and must stay 16-bit
        /// to fit the argument the control sends. The other five values, loginTime included, arrive
        /// as strings, so any parsing is left to the handler.
        /// </summary>
        [DispId(10)]
        void agentStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string loginTime, short status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cause);

        /// <summary>
        /// agentID, address and tmessage are all strings, and MTextMessage at ID 19 takes the
        /// identical list in the same order.
        /// </summary>
        [DispId(11)]
        void TextMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tmessage);

        [DispId(12)]
        void Transfered();

        /// <summary>
        /// MInboundCall is CallInformation's parameter list with devAddress put in front.
        /// MCallIdle, MDialTone, MConferenced and MTransfered take only devAddress where their
        /// unprefixed counterparts take nothing. MAnswered takes devAddress in place of Answered's
        /// operationNumber.
        /// </summary>
        [DispId(13)]
        void MInboundCall([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType);

        [DispId(14)]
        void MAnswered([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

        [DispId(15)]
        void MCallIdle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

        [DispId(16)]
        void MDialTone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

        [DispId(17)]
        void MConferenced([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

        [DispId(18)]
        void MTransfered([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

        [DispId(19)]
        void MTextMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tmessage);

        /// <summary>
        /// DeviceStatus pairs one deviceAddress with one isIdle flag, so each call reports a single
        /// device.
        /// </summary>
        [DispId(20)]
        void DeviceStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceAddress, bool isIdle);

        /// <summary>
        /// ConnectionBroken and ConnectionReady carry no arguments, so the only information they
        /// give is which of the two arrived.
        /// </summary>
        [DispId(21)]
        void ConnectionBroken();

        [DispId(22)]
        void ConnectionReady();

        /// <summary>
        /// Each call delivers one name and value pair, both as strings, so a set of statistics
        /// arrives as a series of separate calls.
        /// </summary>
        [DispId(23)]
        void AgentStatistics([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SValue);

        /// <summary>
        /// The parameters are int, string, int in that order; since arguments bind by position,
        /// swapping RequestID and LeaveTime would still compile yet exchange their values.
        /// </summary>
        [DispId(24)]
        void WaitforService(int RequestID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallingNbr, int LeaveTime);

        /// <summary>
        /// DestBusy and DestInvalid take no arguments, so neither names the destination it refers
        /// to.
        /// </summary>
        [DispId(25)]
        void DestBusy();

        [DispId(26)]
        void DestInvalid();

        /// <summary>
        /// InboundCall takes the same six arguments as CallInformation, plus operationNumber last,
        /// the same int that Answered carries alone.
        /// </summary>
        [DispId(27)]
        void InboundCall([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType, int operationNumber);
    }

    /// <summary>
    /// Each delegate below copies the parameter list and MarshalAs attributes of the interface
    /// method with the matching name. ComVisible(false) keeps the delegates out of the COM type
    /// information. The delegates are the signatures .NET handlers are written against.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_AgentStatisticsEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SValue);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler(int agentStatus);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_AnsweredEventHandler(int operationNumber);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_CallIdleEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_CallInformationEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_ConferencedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_ConnectionBrokenEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_ConnectionReadyEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_DestBusyEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_DestInvalidEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_DeviceStatusEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceAddress, bool isIdle);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_DialToneEventHandler();

    /// <summary>
    /// This delegate has seven parameters with operationNumber last, mirroring the method at DispId
    /// 27. If the two drifted apart, the event and the method the control calls would no longer
    /// have the same shape.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_InboundCallEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType, int operationNumber);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_LoggedInEventHandler(bool IsMonitor);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_LoggedOutEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MAnsweredEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MCallIdleEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MConferencedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MDialToneEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

    /// <summary>
    /// devAddress leads here just as in the MInboundCall method, followed by the four party
    /// strings, applicationData and callType.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MInboundCallEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string currentCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCallingParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string originalCalledParty, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string applicationData, int callType);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MTextMessageEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tmessage);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_MTransferedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string devAddress);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_TextMessageEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string address, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string tmessage);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_TransferedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_UnknownEventEventHandler(int eventID);

    /// <summary>
    /// The int, string, int order mirrors WaitforService at DispId 24.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_WaitforServiceEventHandler(int RequestID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CallingNbr, int LeaveTime);

    /// <summary>
    /// The delegate keeps the lowercase name agentStatus, matching its interface method and event.
    /// It is a different type from AgentStatusCNGed's delegate, which carries a single int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DRenmelorCTIXEvents_agentStatusEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string agentID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string deviceAddress, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string loginTime, short status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cause);

    /// <summary>
    /// The control's events as .NET events; the runtime hands their add and remove to the
    /// provider named in ComEventInterface, which advises a sink on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DRenmelorCTIXEvents), typeof(_DRenmelorCTIXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DRenmelorCTIXEvents_Event {
        /// <summary>
        /// Each event has the same name as an interface method and is typed by that method's
        /// delegate. Adding and removing handlers goes through the provider named above, not
        /// through fields on this interface.
        /// </summary>
        event _DRenmelorCTIXEvents_LoggedInEventHandler LoggedIn;
        event _DRenmelorCTIXEvents_LoggedOutEventHandler LoggedOut;
        event _DRenmelorCTIXEvents_UnknownEventEventHandler UnknownEvent;
        event _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler AgentStatusCNGed;
        event _DRenmelorCTIXEvents_CallInformationEventHandler CallInformation;
        event _DRenmelorCTIXEvents_AnsweredEventHandler Answered;
        event _DRenmelorCTIXEvents_CallIdleEventHandler CallIdle;
        event _DRenmelorCTIXEvents_DialToneEventHandler DialTone;
        event _DRenmelorCTIXEvents_ConferencedEventHandler Conferenced;
        /// <summary>
        /// agentStatus and AgentStatusCNGed are separate events that differ in letter case and
        /// suffix. C# names are case-sensitive, so subscribing to one compiles fine but never
        /// delivers the other.
        /// </summary>
        event _DRenmelorCTIXEvents_agentStatusEventHandler agentStatus;
        event _DRenmelorCTIXEvents_TextMessageEventHandler TextMessage;
        event _DRenmelorCTIXEvents_TransferedEventHandler Transfered;
        event _DRenmelorCTIXEvents_MInboundCallEventHandler MInboundCall;
        event _DRenmelorCTIXEvents_MAnsweredEventHandler MAnswered;
        event _DRenmelorCTIXEvents_MCallIdleEventHandler MCallIdle;
        event _DRenmelorCTIXEvents_MDialToneEventHandler MDialTone;
        event _DRenmelorCTIXEvents_MConferencedEventHandler MConferenced;
        event _DRenmelorCTIXEvents_MTransferedEventHandler MTransfered;
        event _DRenmelorCTIXEvents_MTextMessageEventHandler MTextMessage;
        event _DRenmelorCTIXEvents_DeviceStatusEventHandler DeviceStatus;
        event _DRenmelorCTIXEvents_ConnectionBrokenEventHandler ConnectionBroken;
        event _DRenmelorCTIXEvents_ConnectionReadyEventHandler ConnectionReady;
        event _DRenmelorCTIXEvents_AgentStatisticsEventHandler AgentStatistics;
        event _DRenmelorCTIXEvents_WaitforServiceEventHandler WaitforService;
        event _DRenmelorCTIXEvents_DestBusyEventHandler DestBusy;
        event _DRenmelorCTIXEvents_DestInvalidEventHandler DestInvalid;
        /// <summary>
        /// InboundCall is the last of 27 events, one for each DispId from 1 to 27, listed in DispId
        /// order. An event with no matching interface method would have nothing for the control to
        /// call.
        /// </summary>
        event _DRenmelorCTIXEvents_InboundCallEventHandler InboundCall;
    }
}
