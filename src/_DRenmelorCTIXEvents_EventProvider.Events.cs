/*
 * Implements each event of _DRenmelorCTIXEvents_Event explicitly on the provider and hands every
 * add and remove to the add_ or remove_ method of the same event. Finalize undoes every add at
 * once. Under the lock on the provider it unadvises each sink helper by the cookie it holds,
 * releases the connection point and clears both fields. Because the events are explicit, callers
 * reach them only through a _DRenmelorCTIXEvents_Event reference, as the example and the tests do.
 */
namespace SolriRex {
    
    
    /// <summary>
    /// The provider's events as _DRenmelorCTIXEvents_Event declares them; each accessor hands on
    /// to the provider's add_ and remove_ method of the same event.
    /// </summary>
    internal sealed partial class _DRenmelorCTIXEvents_EventProvider {
        
        /// <summary>
        /// As an explicit implementation the event has no name on the class itself, so += on a
        /// provider reference would not compile; the provider must be cast to the interface first.
        /// </summary>
        event _DRenmelorCTIXEvents_LoggedInEventHandler _DRenmelorCTIXEvents_Event.LoggedIn {
            add { this.add_LoggedIn(value); }
            remove { this.remove_LoggedIn(value); }
        }
        
        event _DRenmelorCTIXEvents_LoggedOutEventHandler _DRenmelorCTIXEvents_Event.LoggedOut {
            add { this.add_LoggedOut(value); }
            remove { this.remove_LoggedOut(value); }
        }
        
        /// <summary>
        /// UnknownEvent, AgentStatusCNGed, agentStatus and Transfered are spelled and cased exactly
        /// as the interface declares them, since an explicit implementation must match the member
        /// name.
        /// </summary>
        event _DRenmelorCTIXEvents_UnknownEventEventHandler _DRenmelorCTIXEvents_Event.UnknownEvent {
            add { this.add_UnknownEvent(value); }
            remove { this.remove_UnknownEvent(value); }
        }
        
        event _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler _DRenmelorCTIXEvents_Event.AgentStatusCNGed {
            add { this.add_AgentStatusCNGed(value); }
            remove { this.remove_AgentStatusCNGed(value); }
        }
        
        event _DRenmelorCTIXEvents_CallInformationEventHandler _DRenmelorCTIXEvents_Event.CallInformation {
            add { this.add_CallInformation(value); }
            remove { this.remove_CallInformation(value); }
        }
        
        event _DRenmelorCTIXEvents_AnsweredEventHandler _DRenmelorCTIXEvents_Event.Answered {
            add { this.add_Answered(value); }
            remove { this.remove_Answered(value); }
        }
        
        event _DRenmelorCTIXEvents_CallIdleEventHandler _DRenmelorCTIXEvents_Event.CallIdle {
            add { this.add_CallIdle(value); }
            remove { this.remove_CallIdle(value); }
        }
        
        event _DRenmelorCTIXEvents_DialToneEventHandler _DRenmelorCTIXEvents_Event.DialTone {
            add { this.add_DialTone(value); }
            remove { this.remove_DialTone(value); }
        }
        
        event _DRenmelorCTIXEvents_ConferencedEventHandler _DRenmelorCTIXEvents_Event.Conferenced {
            add { this.add_Conferenced(value); }
            remove { this.remove_Conferenced(value); }
        }
        
        /// <summary>
        /// Lower-case agentStatus is a member apart from AgentStatusCNGed, with its own handler
        /// type and its own add_ and remove_, so the two never share handlers.
        /// </summary>
        event _DRenmelorCTIXEvents_agentStatusEventHandler _DRenmelorCTIXEvents_Event.agentStatus {
            add { this.add_agentStatus(value); }
            remove { this.remove_agentStatus(value); }
        }
        
        event _DRenmelorCTIXEvents_TextMessageEventHandler _DRenmelorCTIXEvents_Event.TextMessage {
            add { this.add_TextMessage(value); }
            remove { this.remove_TextMessage(value); }
        }
        
        event _DRenmelorCTIXEvents_TransferedEventHandler _DRenmelorCTIXEvents_Event.Transfered {
            add { this.add_Transfered(value); }
            remove { this.remove_Transfered(value); }
        }
        
        /// <summary>
        /// The M-prefixed events from here to MTextMessage each forward to their own add_ and
        /// remove_. A handler added to one of them is therefore not added to the unprefixed event
        /// of the same name, and removing it there changes nothing.
        /// </summary>
        event _DRenmelorCTIXEvents_MInboundCallEventHandler _DRenmelorCTIXEvents_Event.MInboundCall {
            add { this.add_MInboundCall(value); }
            remove { this.remove_MInboundCall(value); }
        }
        
        event _DRenmelorCTIXEvents_MAnsweredEventHandler _DRenmelorCTIXEvents_Event.MAnswered {
            add { this.add_MAnswered(value); }
            remove { this.remove_MAnswered(value); }
        }
        
        event _DRenmelorCTIXEvents_MCallIdleEventHandler _DRenmelorCTIXEvents_Event.MCallIdle {
            add { this.add_MCallIdle(value); }
            remove { this.remove_MCallIdle(value); }
        }
        
        event _DRenmelorCTIXEvents_MDialToneEventHandler _DRenmelorCTIXEvents_Event.MDialTone {
            add { this.add_MDialTone(value); }
            remove { this.remove_MDialTone(value); }
        }
        
        event _DRenmelorCTIXEvents_MConferencedEventHandler _DRenmelorCTIXEvents_Event.MConferenced {
            add { this.add_MConferenced(value); }
            remove { this.remove_MConferenced(value); }
        }
        
        event _DRenmelorCTIXEvents_MTransferedEventHandler _DRenmelorCTIXEvents_Event.MTransfered {
            add { this.add_MTransfered(value); }
            remove { this.remove_MTransfered(value); }
        }
        
        event _DRenmelorCTIXEvents_MTextMessageEventHandler _DRenmelorCTIXEvents_Event.MTextMessage {
            add { this.add_MTextMessage(value); }
            remove { this.remove_MTextMessage(value); }
        }
        
        event _DRenmelorCTIXEvents_DeviceStatusEventHandler _DRenmelorCTIXEvents_Event.DeviceStatus {
            add { this.add_DeviceStatus(value); }
            remove { this.remove_DeviceStatus(value); }
        }
        
        event _DRenmelorCTIXEvents_ConnectionBrokenEventHandler _DRenmelorCTIXEvents_Event.ConnectionBroken {
            add { this.add_ConnectionBroken(value); }
            remove { this.remove_ConnectionBroken(value); }
        }
        
        event _DRenmelorCTIXEvents_ConnectionReadyEventHandler _DRenmelorCTIXEvents_Event.ConnectionReady {
            add { this.add_ConnectionReady(value); }
            remove { this.remove_ConnectionReady(value); }
        }
        
        event _DRenmelorCTIXEvents_AgentStatisticsEventHandler _DRenmelorCTIXEvents_Event.AgentStatistics {
            add { this.add_AgentStatistics(value); }
            remove { this.remove_AgentStatistics(value); }
        }
        
        event _DRenmelorCTIXEvents_WaitforServiceEventHandler _DRenmelorCTIXEvents_Event.WaitforService {
            add { this.add_WaitforService(value); }
            remove { this.remove_WaitforService(value); }
        }
        
        event _DRenmelorCTIXEvents_DestBusyEventHandler _DRenmelorCTIXEvents_Event.DestBusy {
            add { this.add_DestBusy(value); }
            remove { this.remove_DestBusy(value); }
        }
        
        event _DRenmelorCTIXEvents_DestInvalidEventHandler _DRenmelorCTIXEvents_Event.DestInvalid {
            add { this.add_DestInvalid(value); }
            remove { this.remove_DestInvalid(value); }
        }
        
        /// <summary>
        /// InboundCall is the last of the 27 events. EventRulesTests counts them through
        /// reflection, so an event added here also changes that count.
        /// </summary>
        event _DRenmelorCTIXEvents_InboundCallEventHandler _DRenmelorCTIXEvents_Event.InboundCall {
            add { this.add_InboundCall(value); }
            remove { this.remove_InboundCall(value); }
        }
        
        /// <summary>
        /// The cleanup Dispose runs: unadvises every helper still added and releases the connection
        /// point, leaving the provider as the last remove does, so a later add runs Init again.
        /// </summary>
        public void Finalize() {
            // Monitor.Enter and Exit in try/finally free the lock even when an Unadvise throws.
            // The fields then stay set, so the next Finalize walks every helper again from the
            // first.
            System.Threading.Monitor.Enter(this);
            try {
                // This is null before any add and after an earlier Finalize, so a second Dispose,
                // as the dispose test makes, does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    // The count is read once and the list is indexed and cast in stored order.
                    // There is one helper per add, so a handler added twice has two cookies to
                    // unadvise.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each cookie is the one returned when that helper was advised; unadvising
                        // it stops the control from calling that helper.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // This drops the provider's hold on the runtime wrapper of the connection
                    // point; afterwards the dispose test finds no other holder.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
