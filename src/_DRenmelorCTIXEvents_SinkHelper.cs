namespace SolriRex {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object that COM calls when the control raises one of its events; each interface method
    /// forwards its arguments unchanged to the matching delegate field, so the host sees the event
    /// only if it has attached a handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DRenmelorCTIXEvents_SinkHelper : _DRenmelorCTIXEvents {
        /// <summary>
        /// One delegate field per event; the field names differ only by the m_ prefix and Delegate
        /// suffix, so each dispatch method reaches its handler by that pairing, and a renamed field
        /// must be renamed in its method too.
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
        /// Holds the cookie for this sink's connection; it stays 0 until the owning code assigns
        /// it, and the same value is needed later to end the connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each dispatch method checks its delegate for null and, if none is attached, returns
        /// without doing anything, so an unhandled event is dropped and COM sees a normal return.
        /// </summary>
        public void LoggedIn(bool a) {
            if ((m_LoggedInDelegate != null)) {
                // An exception thrown by the handler is not caught here, so it passes back out
                // through this interface call to the caller.
                m_LoggedInDelegate(a);
            }
        }
        
        public void LoggedOut() {
            if ((m_LoggedOutDelegate != null)) {
                m_LoggedOutDelegate();
            }
        }
        
        /// <summary>
        /// The integer is passed on as received; nothing here checks it against a known set of
        /// values.
        /// </summary>
        public void UnknownEvent(int a) {
            if ((m_UnknownEventDelegate != null)) {
                m_UnknownEventDelegate(a);
            }
        }
        
        public void AgentStatusCNGed(int a) {
            if ((m_AgentStatusCNGedDelegate != null)) {
                m_AgentStatusCNGedDelegate(a);
            }
        }
        
        /// <summary>
        /// The arguments keep their order and types from the interface; since this method has to
        /// match the interface signature, swapping or retyping a parameter here or in the delegate
        /// would break dispatch.
        /// </summary>
        public void CallInformation(string a, string b, string c, string d, string e, int f) {
            if ((m_CallInformationDelegate != null)) {
                m_CallInformationDelegate(a, b, c, d, e, f);
            }
        }
        
        public void Answered(int a) {
            if ((m_AnsweredDelegate != null)) {
                m_AnsweredDelegate(a);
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
        /// This method starts with a lower-case letter and differs from AgentStatusCNGed, so the
        /// two are separate events with separate handlers; the short in the fifth position must
        /// stay short to match the interface.
        /// </summary>
        public void agentStatus(string a, string b, string c, string d, short e, string f) {
            if ((m_agentStatusDelegate != null)) {
                m_agentStatusDelegate(a, b, c, d, e, f);
            }
        }
        
        public void TextMessage(string a, string b, string c) {
            if ((m_TextMessageDelegate != null)) {
                m_TextMessageDelegate(a, b, c);
            }
        }
        
        public void Transfered() {
            if ((m_TransferedDelegate != null)) {
                m_TransferedDelegate();
            }
        }
        
        /// <summary>
        /// The M-prefixed methods are separate events from their unprefixed counterparts, each with
        /// its own delegate, so attaching a handler to one does not receive the other.
        /// </summary>
        public void MInboundCall(string a, string b, string c, string d, string e, string f, int g) {
            if ((m_MInboundCallDelegate != null)) {
                m_MInboundCallDelegate(a, b, c, d, e, f, g);
            }
        }
        
        public void MAnswered(string a) {
            if ((m_MAnsweredDelegate != null)) {
                m_MAnsweredDelegate(a);
            }
        }
        
        public void MCallIdle(string a) {
            if ((m_MCallIdleDelegate != null)) {
                m_MCallIdleDelegate(a);
            }
        }
        
        public void MDialTone(string a) {
            if ((m_MDialToneDelegate != null)) {
                m_MDialToneDelegate(a);
            }
        }
        
        public void MConferenced(string a) {
            if ((m_MConferencedDelegate != null)) {
                m_MConferencedDelegate(a);
            }
        }
        
        public void MTransfered(string a) {
            if ((m_MTransferedDelegate != null)) {
                m_MTransferedDelegate(a);
            }
        }
        
        public void MTextMessage(string a, string b, string c) {
            if ((m_MTextMessageDelegate != null)) {
                m_MTextMessageDelegate(a, b, c);
            }
        }
        
        public void DeviceStatus(string a, bool b) {
            if ((m_DeviceStatusDelegate != null)) {
                m_DeviceStatusDelegate(a, b);
            }
        }
        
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
        
        public void AgentStatistics(string a, string b) {
            if ((m_AgentStatisticsDelegate != null)) {
                m_AgentStatisticsDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The two int arguments come from the caller unchanged; no range is checked before they
        /// are forwarded.
        /// </summary>
        public void WaitforService(int a, string b, int c) {
            if ((m_WaitforServiceDelegate != null)) {
                m_WaitforServiceDelegate(a, b, c);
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
        /// InboundCall and MInboundCall take different arguments (two trailing ints here against
        /// six strings and one int there), so their handlers cannot be swapped.
        /// </summary>
        public void InboundCall(string a, string b, string c, string d, string e, int f, int g) {
            if ((m_InboundCallDelegate != null)) {
                m_InboundCallDelegate(a, b, c, d, e, f, g);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly can create the sink; it starts with no handlers attached
        /// and a zero cookie, and every event is dropped until a delegate is assigned.
        /// </summary>
        internal _DRenmelorCTIXEvents_SinkHelper() {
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
