/*
 * Receives callbacks through the _DRenmelorCTIXEvents interface and hands each one to the public
 * delegate field of the same name, passing every argument through unchanged and in the same order.
 * Each interface method tests its own delegate for null first, so a callback with no handler
 * assigned is dropped quietly instead of raising an exception. The delegate fields start out null
 * and are public, so whoever holds the instance subscribes by assigning them. The integer cookie
 * field sits on the same instance, but this class's code only ever sets it to zero.
 */
namespace SolriRex {
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None stops COM
    /// from generating a class interface, so COM callers reach this object only through the
    /// interfaces it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRenmelorCTIXEvents_SinkHelper : _DRenmelorCTIXEvents {
        /// <summary>
        /// One delegate per callback, read only by the method of the matching name; if a field
        /// holds a combined delegate, one callback runs every handler in it in invocation order.
        /// </summary>
        public _DRenmelorCTIXEvents_LoggedInEventHandler m_LoggedInDelegate;
        public _DRenmelorCTIXEvents_LoggedOutEventHandler m_LoggedOutDelegate;
        public _DRenmelorCTIXEvents_UnknownEventEventHandler m_UnknownEventDelegate;
        public _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler m_AgentStatusCNGedDelegate;
        public _DRenmelorCTIXEvents_CallInformationEventHandler m_CallInformationDelegate;
        public _DRenmelorCTIXEvents_AnsweredEventHandler m_AnsweredDelegate;
        public _DRenmelorCTIXEvents_CallIdleEventHandler m_CallIdleDelegate;
        public _DRenmelorCTIXEvents_DialToneEventHandler m_DialToneDelegate;
        public _DRenmelorCTIXEvents_ConferencedEventHandler m_ConferencedDelegate;
        public _DRenmelorCTIXEvents_agentStatusEventHandler m_agentStatusDelegate;
        public _DRenmelorCTIXEvents_TextMessageEventHandler m_TextMessageDelegate;
        public _DRenmelorCTIXEvents_TransferedEventHandler m_TransferedDelegate;
        public _DRenmelorCTIXEvents_MInboundCallEventHandler m_MInboundCallDelegate;
        public _DRenmelorCTIXEvents_MAnsweredEventHandler m_MAnsweredDelegate;
        public _DRenmelorCTIXEvents_MCallIdleEventHandler m_MCallIdleDelegate;
        public _DRenmelorCTIXEvents_MDialToneEventHandler m_MDialToneDelegate;
        public _DRenmelorCTIXEvents_MConferencedEventHandler m_MConferencedDelegate;
        public _DRenmelorCTIXEvents_MTransferedEventHandler m_MTransferedDelegate;
        public _DRenmelorCTIXEvents_MTextMessageEventHandler m_MTextMessageDelegate;
        public _DRenmelorCTIXEvents_DeviceStatusEventHandler m_DeviceStatusDelegate;
        public _DRenmelorCTIXEvents_ConnectionBrokenEventHandler m_ConnectionBrokenDelegate;
        public _DRenmelorCTIXEvents_ConnectionReadyEventHandler m_ConnectionReadyDelegate;
        public _DRenmelorCTIXEvents_AgentStatisticsEventHandler m_AgentStatisticsDelegate;
        public _DRenmelorCTIXEvents_WaitforServiceEventHandler m_WaitforServiceDelegate;
        public _DRenmelorCTIXEvents_DestBusyEventHandler m_DestBusyDelegate;
        public _DRenmelorCTIXEvents_DestInvalidEventHandler m_DestInvalidDelegate;
        public _DRenmelorCTIXEvents_InboundCallEventHandler m_InboundCallDelegate;
        /// <summary>
        /// Set to zero by the constructor and never read by any method here; being public, it can
        /// hold an integer that other code needs to keep with these handlers.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Nothing here catches exceptions, so an exception thrown by a handler goes back to
        /// whoever called LoggedIn; the same holds for every forwarding method below.
        /// </summary>
        public void LoggedIn(bool IsMonitor) {
            if ((m_LoggedInDelegate != null)) {
                m_LoggedInDelegate(IsMonitor);
            }
        }
        
        public void LoggedOut() {
            if ((m_LoggedOutDelegate != null)) {
                m_LoggedOutDelegate();
            }
        }
        
        /// <summary>
        /// The raw integer is forwarded without being checked against any known set of values, so
        /// the handler must make sense of it.
        /// </summary>
        public void UnknownEvent(int eventID) {
            if ((m_UnknownEventDelegate != null)) {
                m_UnknownEventDelegate(eventID);
            }
        }
        
        /// <summary>
        /// The agentStatus integer is passed on as-is; no mapping to names or ranges happens in
        /// this class.
        /// </summary>
        public void AgentStatusCNGed(int agentStatus) {
            if ((m_AgentStatusCNGedDelegate != null)) {
                m_AgentStatusCNGedDelegate(agentStatus);
            }
        }
        
        /// <summary>
        /// All six values keep their positions, so a handler must read the four party strings in
        /// the order current calling, current called, original calling, original called.
        /// </summary>
        public void CallInformation(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType) {
            if ((m_CallInformationDelegate != null)) {
                m_CallInformationDelegate(currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType);
            }
        }
        
        public void Answered(int operationNumber) {
            if ((m_AnsweredDelegate != null)) {
                m_AnsweredDelegate(operationNumber);
            }
        }
        
        public void CallIdle() {
            if ((m_CallIdleDelegate != null)) {
                m_CallIdleDelegate();
            }
        }
        
        public void DialTone() {
            if ((m_DialToneDelegate != null)) {
                m_DialToneDelegate();
            }
        }
        
        public void Conferenced() {
            if ((m_ConferencedDelegate != null)) {
                m_ConferencedDelegate();
            }
        }
        
        /// <summary>
        /// The status argument here is a short, unlike the int status of AgentStatusCNGed, so the
        /// delegate type must match this narrower signature exactly.
        /// </summary>
        public void agentStatus(string agentName, string agentID, string deviceAddress, string loginTime, short status, string cause) {
            if ((m_agentStatusDelegate != null)) {
                m_agentStatusDelegate(agentName, agentID, deviceAddress, loginTime, status, cause);
            }
        }
        
        /// <summary>
        /// Forwards three strings in order; MTextMessage below has the same signature but its own
        /// delegate, so the two callbacks can be handled separately.
        /// </summary>
        public void TextMessage(string agentID, string address, string tmessage) {
            if ((m_TextMessageDelegate != null)) {
                m_TextMessageDelegate(agentID, address, tmessage);
            }
        }
        
        public void Transfered() {
            if ((m_TransferedDelegate != null)) {
                m_TransferedDelegate();
            }
        }
        
        /// <summary>
        /// Same argument list as CallInformation with devAddress added first, whereas InboundCall
        /// instead adds operationNumber at the end; handlers for the two inbound callbacks are not
        /// interchangeable.
        /// </summary>
        public void MInboundCall(string devAddress, string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType) {
            if ((m_MInboundCallDelegate != null)) {
                m_MInboundCallDelegate(devAddress, currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType);
            }
        }
        
        /// <summary>
        /// This and the following M-prefixed callbacks up to MTransfered take only a device
        /// address, unlike their parameterless or operation-number counterparts above.
        /// </summary>
        public void MAnswered(string devAddress) {
            if ((m_MAnsweredDelegate != null)) {
                m_MAnsweredDelegate(devAddress);
            }
        }
        
        public void MCallIdle(string devAddress) {
            if ((m_MCallIdleDelegate != null)) {
                m_MCallIdleDelegate(devAddress);
            }
        }
        
        public void MDialTone(string devAddress) {
            if ((m_MDialToneDelegate != null)) {
                m_MDialToneDelegate(devAddress);
            }
        }
        
        public void MConferenced(string devAddress) {
            if ((m_MConferencedDelegate != null)) {
                m_MConferencedDelegate(devAddress);
            }
        }
        
        public void MTransfered(string devAddress) {
            if ((m_MTransferedDelegate != null)) {
                m_MTransferedDelegate(devAddress);
            }
        }
        
        public void MTextMessage(string agentID, string address, string tmessage) {
            if ((m_MTextMessageDelegate != null)) {
                m_MTextMessageDelegate(agentID, address, tmessage);
            }
        }
        
        /// <summary>
        /// Forwards the device address with a single flag; the handler receives both exactly as
        /// given, with no lookup or caching of earlier status.
        /// </summary>
        public void DeviceStatus(string deviceAddress, bool isIdle) {
            if ((m_DeviceStatusDelegate != null)) {
                m_DeviceStatusDelegate(deviceAddress, isIdle);
            }
        }
        
        /// <summary>
        /// ConnectionBroken and ConnectionReady carry no arguments, so a handler gets no detail
        /// about the connection from this class.
        /// </summary>
        public void ConnectionBroken() {
            if ((m_ConnectionBrokenDelegate != null)) {
                m_ConnectionBrokenDelegate();
            }
        }
        
        public void ConnectionReady() {
            if ((m_ConnectionReadyDelegate != null)) {
                m_ConnectionReadyDelegate();
            }
        }
        
        /// <summary>
        /// Name and value both arrive as strings; any numeric parsing of the value is left to the
        /// handler.
        /// </summary>
        public void AgentStatistics(string SName, string SValue) {
            if ((m_AgentStatisticsDelegate != null)) {
                m_AgentStatisticsDelegate(SName, SValue);
            }
        }
        
        /// <summary>
        /// Argument order is int, string, int; swapping the two ints in a handler would compile
        /// under a differently typed delegate, so the delegate type fixes which is RequestID and
        /// which is LeaveTime.
        /// </summary>
        public void WaitforService(int RequestID, string CallingNbr, int LeaveTime) {
            if ((m_WaitforServiceDelegate != null)) {
                m_WaitforServiceDelegate(RequestID, CallingNbr, LeaveTime);
            }
        }
        
        public void DestBusy() {
            if ((m_DestBusyDelegate != null)) {
                m_DestBusyDelegate();
            }
        }
        
        public void DestInvalid() {
            if ((m_DestInvalidDelegate != null)) {
                m_DestInvalidDelegate();
            }
        }
        
        /// <summary>
        /// Seven arguments, the last two being callType then operationNumber, in the same positions
        /// the delegate expects.
        /// </summary>
        public void InboundCall(string currentCallingParty, string currentCalledParty, string originalCallingParty, string originalCalledParty, string applicationData, int callType, int operationNumber) {
            if ((m_InboundCallDelegate != null)) {
                m_InboundCallDelegate(currentCallingParty, currentCalledParty, originalCallingParty, originalCalledParty, applicationData, callType, operationNumber);
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create a sink; outside code can still
        /// assign handlers on an instance it is given.
        /// </summary>
        internal _DRenmelorCTIXEvents_SinkHelper() {
            // These assignments match the default values fields already have, so after
            // construction no callback reaches any handler until a delegate is assigned.
            m_dwCookie = 0;
            m_LoggedInDelegate = null;
            m_LoggedOutDelegate = null;
            m_UnknownEventDelegate = null;
            m_AgentStatusCNGedDelegate = null;
            m_CallInformationDelegate = null;
            m_AnsweredDelegate = null;
            m_CallIdleDelegate = null;
            m_DialToneDelegate = null;
            m_ConferencedDelegate = null;
            m_agentStatusDelegate = null;
            m_TextMessageDelegate = null;
            m_TransferedDelegate = null;
            m_MInboundCallDelegate = null;
            m_MAnsweredDelegate = null;
            m_MCallIdleDelegate = null;
            m_MDialToneDelegate = null;
            m_MConferencedDelegate = null;
            m_MTransferedDelegate = null;
            m_MTextMessageDelegate = null;
            m_DeviceStatusDelegate = null;
            m_ConnectionBrokenDelegate = null;
            m_ConnectionReadyDelegate = null;
            m_AgentStatisticsDelegate = null;
            m_WaitforServiceDelegate = null;
            m_DestBusyDelegate = null;
            m_DestInvalidDelegate = null;
            m_InboundCallDelegate = null;
        }
    }
}
