/*
 * Exposes the COM events of the _DRenmelorCTIXEvents source interface through .NET-style add and
 * remove accessors, one pair per event. The constructor only stores the connection point
 * container. The first add calls Init to find the connection point. Every add then creates a new
 * sink helper, advises it to get a cookie, puts that cookie and the single handler on it, and
 * appends it to one list shared by every event kind. Each remove unadvises the first helper whose
 * field for that event equals the handler; when that helper was the last one, it releases the
 * connection point and nulls both it and the list, so the next add starts again with Init. Every
 * accessor runs under a Monitor lock on the instance.
 */
namespace SolriRex {
    
    
    internal sealed partial class _DRenmelorCTIXEvents_EventProvider : _DRenmelorCTIXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never cleared or released by the accessors, so Init can
        /// look the connection point up again after a full teardown. If the constructor received
        /// null, this stays null and the first add throws inside Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, of any event kind, in the order added. It is
        /// null before the first add and again after the last helper is removed. Its Count before a
        /// removal decides whether remove also releases the connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last helper is removed. It is assigned
        /// together with the helper list in Init and cleared together with it in remove. Each add
        /// treats null here as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for _DRenmelorCTIXEvents, the event interface, and
        /// starts an empty helper list. Only called while m_ConnectionPoint is null and the
        /// instance lock is held.
        /// </summary>
        private void Init() {
            // Starts as null and is filled only by the out parameter of FindConnectionPoint.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the event interface, which FindConnectionPoint takes by reference.
            System.Guid eventInterfaceId = typeof(_DRenmelorCTIXEvents).GUID;
            // If this throws, neither field has been assigned yet, so m_ConnectionPoint stays null
            // and the next add calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh empty list is safe here because Init runs only while m_ConnectionPoint is
            // null, and remove clears the list in the same step that clears the connection point.
            // Any earlier list has therefore already been dropped with no helpers left in it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a LoggedIn handler. Each call registers its own sink helper with the
        /// connection point, so adding the same handler twice gives two helpers, two cookies and
        /// two entries in the list.
        /// </summary>
        public void add_LoggedIn(_DRenmelorCTIXEvents_LoggedInEventHandler handler) {
            // Locks on the instance itself. The lock covers the lazy Init, Advise and the list
            // update as one step, so two threads adding at once cannot both run Init or interleave
            // list writes.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    // This runs on the first add of any event kind, and again on the first add
                    // after a full teardown.
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the new helper as a sink on the COM source and returns a cookie
                // that names this registration. If Advise throws, the helper is never stored, and
                // the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because remove needs it to Unadvise exactly
                // this registration and no other.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper, and all its other event
                // fields stay null. Removes for other event kinds therefore skip this helper
                // through their null checks.
                helper.m_LoggedInDelegate = handler;
                // The helper is appended only after Advise has succeeded, so every entry in the
                // list has a live cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a LoggedIn handler. It removes at most one helper, the first one whose
        /// m_LoggedInDelegate equals the handler. If nothing matches, or the list is null, it does
        /// nothing and does not throw.
        /// </summary>
        public void remove_LoggedIn(_DRenmelorCTIXEvents_LoggedInEventHandler handler) {
            // Uses the same instance lock as every add, so a remove cannot run while an add is
            // between Advise and the list update.
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no add has happened yet, or the last helper was already
                // removed. Remove does not call Init, so a remove before any add is a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read before any removal, so it includes the helper about to be
                    // removed. The loop breaks right after RemoveAt, so the shifted indices are
                    // never read with this stale bound.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null check skips helpers created by other event kinds.
                        // Delegate.Equals compares both the target object and the method, so a new
                        // delegate built from the same method on the same object still matches the
                        // one that was added.
                        if (((helper.m_LoggedInDelegate != null) 
                                    && (helper.m_LoggedInDelegate.Equals(handler) == true))) {
                            // The helper is taken out of the list before Unadvise. If Unadvise
                            // throws, the helper is already gone from the list, and the finally
                            // block releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size of the whole list across every event kind. With
                            // three helpers, say two LoggedIn and one CallIdle, removing one gives
                            // count 3, so the method breaks here and two helpers stay advised.
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when count was 1, meaning the helper just removed was
                            // the last one of any kind. The connection point's runtime callable
                            // wrapper is released before the reference is dropped.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // With m_ConnectionPoint null again, the next add of any kind calls
                            // Init to find the connection point afresh.
                            this.m_ConnectionPoint = null;
                            // Clearing the list makes later removes no-ops until an add rebuilds
                            // it through Init.
                            this.m_aEventSinkHelpers = null;
                            // Stops after the first match, so if one handler was added twice, a
                            // second remove call is needed for the second helper.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a LoggedOut handler with the same steps as every other add. Only
        /// m_LoggedOutDelegate is set on the new helper, and the helper joins the single shared
        /// list.
        /// </summary>
        public void add_LoggedOut(_DRenmelorCTIXEvents_LoggedOutEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                // Each add advises a separate sink. With N handlers across all event kinds, the
                // COM source holds N registrations, not one per event kind.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The LoggedOut field is the only one set, so only remove_LoggedOut can match this
                // helper.
                helper.m_LoggedOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a LoggedOut handler. Helpers added for other events never match, because
        /// their m_LoggedOutDelegate is null.
        /// </summary>
        public void remove_LoggedOut(_DRenmelorCTIXEvents_LoggedOutEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_LoggedOutDelegate != null) 
                                    && (helper.m_LoggedOutDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A LoggedOut helper may be the last one even while handlers of other
                            // kinds were added earlier and already removed. Only the list's total
                            // size counts here.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an UnknownEvent handler. A null handler is not rejected: it still advises a
        /// helper and adds it to the list with a null m_UnknownEventDelegate.
        /// </summary>
        public void add_UnknownEvent(_DRenmelorCTIXEvents_UnknownEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // A helper stored with a null delegate can never be matched by any remove, since
                // every remove skips null delegate fields.
                helper.m_UnknownEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an UnknownEvent handler. Passing null removes nothing, because Equals is
        /// only called on non-null delegates and a stored delegate never equals null.
        /// </summary>
        public void remove_UnknownEvent(_DRenmelorCTIXEvents_UnknownEventEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matching is by equality, not by identity, so any delegate equal to the
                        // one that was added will work.
                        if (((helper.m_UnknownEventDelegate != null) 
                                    && (helper.m_UnknownEventDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an AgentStatusCNGed handler. The connection point is found lazily, so
        /// constructing the provider does not contact the COM source; the first add of any kind
        /// does.
        /// </summary>
        public void add_AgentStatusCNGed(_DRenmelorCTIXEvents_AgentStatusCNGedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper carries only this delegate and its cookie, pairing one handler with
                // one registration.
                helper.m_AgentStatusCNGedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an AgentStatusCNGed handler. Example: with one AgentStatusCNGed helper and
        /// one DialTone helper, removing the first gives count 2, so the connection point stays
        /// alive for the DialTone helper.
        /// </summary>
        public void remove_AgentStatusCNGed(_DRenmelorCTIXEvents_AgentStatusCNGedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AgentStatusCNGedDelegate != null) 
                                    && (helper.m_AgentStatusCNGedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only when this removal empties the
                            // shared list.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a CallInformation handler. The lock is held across the whole add, including
        /// any Init call, so the helper list is never seen half built.
        /// </summary>
        public void add_CallInformation(_DRenmelorCTIXEvents_CallInformationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                // The cookie is written to a local first and copied to the helper afterwards,
                // because the out argument must be a variable.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CallInformationDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a CallInformation handler. The linear scan costs time in proportion to the
        /// total number of helpers of every kind.
        /// </summary>
        public void remove_CallInformation(_DRenmelorCTIXEvents_CallInformationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_CallInformationDelegate != null) 
                                    && (helper.m_CallInformationDelegate.Equals(handler) == true))) {
                            // The index is still valid here because nothing has been removed yet
                            // in this call.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Answered handler, following the same steps: lazy Init, a new helper,
        /// Advise, store the cookie and the delegate, then append.
        /// </summary>
        public void add_Answered(_DRenmelorCTIXEvents_AnsweredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_AnsweredDelegate is set, which keeps this helper out of every other
                // event's remove.
                helper.m_AnsweredDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an Answered handler. The first matching helper in add order is chosen, so
        /// the oldest registration of an equal handler goes first.
        /// </summary>
        public void remove_Answered(_DRenmelorCTIXEvents_AnsweredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AnsweredDelegate != null) 
                                    && (helper.m_AnsweredDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie stored at add time. It does not rely on
                            // list position, since positions shift as helpers are removed.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a CallIdle handler. After a full teardown, this add finds m_ConnectionPoint
        /// null, calls Init, and starts a new list.
        /// </summary>
        public void add_CallIdle(_DRenmelorCTIXEvents_CallIdleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The CallIdle field is the only delegate set on this helper.
                helper.m_CallIdleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a CallIdle handler. When this was the last helper, both shared fields
        /// become null and the provider returns to its state before the first add, except that the
        /// container is kept.
        /// </summary>
        public void remove_CallIdle(_DRenmelorCTIXEvents_CallIdleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_CallIdleDelegate != null) 
                                    && (helper.m_CallIdleDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The release and the two null assignments run in this order, so no
                            // path leaves m_ConnectionPoint pointing at a released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DialTone handler. A failure inside Init or Advise propagates to the caller,
        /// and nothing is added to the list.
        /// </summary>
        public void add_DialTone(_DRenmelorCTIXEvents_DialToneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is stored only after Advise succeeds, alongside its cookie.
                helper.m_DialToneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a DialTone handler. Calling it before any add, or after a full teardown,
        /// finds a null list and returns at once.
        /// </summary>
        public void remove_DialTone(_DRenmelorCTIXEvents_DialToneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DialToneDelegate != null) 
                                    && (helper.m_DialToneDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Here count is the list size before RemoveAt. With two helpers, count
                            // 2 keeps the connection point, and the following removal sees count 1
                            // and releases it.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Conferenced handler. Adding the same handler twice advises two helpers, so
        /// the COM source calls back twice per event until both are removed.
        /// </summary>
        public void add_Conferenced(_DRenmelorCTIXEvents_ConferencedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_ConferencedDelegate is set, with the cookie from this add's own Advise.
                helper.m_ConferencedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a Conferenced handler. Each call removes one matching helper, so a handler
        /// added twice needs two calls here.
        /// </summary>
        public void remove_Conferenced(_DRenmelorCTIXEvents_ConferencedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ConferencedDelegate != null) 
                                    && (helper.m_ConferencedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                // Breaking here leaves the remaining helpers and the connection
                                // point untouched.
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an agentStatus handler. This is a separate event from AgentStatusCNGed and
        /// uses its own delegate field on the helper.
        /// </summary>
        public void add_agentStatus(_DRenmelorCTIXEvents_agentStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_agentStatusDelegate is set. Removes for AgentStatusCNGed read a different
                // field and never match this helper.
                helper.m_agentStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an agentStatus handler by scanning for the first helper whose
        /// m_agentStatusDelegate equals it.
        /// </summary>
        public void remove_agentStatus(_DRenmelorCTIXEvents_agentStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_agentStatusDelegate != null) 
                                    && (helper.m_agentStatusDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Only the removal that empties the list reaches this release; every
                            // earlier removal breaks out above.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TextMessage handler. Its helper joins the same list as every other event
        /// kind, in the order it was added.
        /// </summary>
        public void add_TextMessage(_DRenmelorCTIXEvents_TextMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The TextMessage field and the cookie are the only state this add puts on the
                // helper.
                helper.m_TextMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a TextMessage handler. Helpers of other kinds are skipped by the null
        /// check, not by their position in the list.
        /// </summary>
        public void remove_TextMessage(_DRenmelorCTIXEvents_TextMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_TextMessageDelegate != null) 
                                    && (helper.m_TextMessageDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie tells the COM source which of possibly many sinks to
                            // disconnect.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Transfered handler. The name is used as it stands, and the steps are the
        /// same as every other add.
        /// </summary>
        public void add_Transfered(_DRenmelorCTIXEvents_TransferedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_TransferedDelegate is set on the new helper.
                helper.m_TransferedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a Transfered handler. MTransfered is a separate event with its own field,
        /// so its helpers never match here.
        /// </summary>
        public void remove_Transfered(_DRenmelorCTIXEvents_TransferedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_TransferedDelegate != null) 
                                    && (helper.m_TransferedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Dropping the list here means a later add gets a fresh list from
                            // Init, not this emptied one.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MInboundCall handler. This event is separate from InboundCall and has its
        /// own delegate field.
        /// </summary>
        public void add_MInboundCall(_DRenmelorCTIXEvents_MInboundCallEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_MInboundCallDelegate is set, so only remove_MInboundCall can match this
                // helper.
                helper.m_MInboundCallDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MInboundCall handler, removing at most one helper per call.
        /// </summary>
        public void remove_MInboundCall(_DRenmelorCTIXEvents_MInboundCallEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MInboundCallDelegate != null) 
                                    && (helper.m_MInboundCallDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only if count was 1, meaning no helper of any kind remains
                            // after this removal.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MAnswered handler. It is separate from Answered and uses
        /// m_MAnsweredDelegate.
        /// </summary>
        public void add_MAnswered(_DRenmelorCTIXEvents_MAnsweredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds only this delegate plus the cookie from its own Advise.
                helper.m_MAnsweredDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MAnswered handler. A handler passed to remove_Answered would not remove
        /// this helper, because that method reads a different field.
        /// </summary>
        public void remove_MAnswered(_DRenmelorCTIXEvents_MAnsweredEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MAnsweredDelegate != null) 
                                    && (helper.m_MAnsweredDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When other helpers remain, only the matched helper is unadvised; the
                            // rest keep their registrations.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MCallIdle handler. It is separate from CallIdle and stored in
        /// m_MCallIdleDelegate.
        /// </summary>
        public void add_MCallIdle(_DRenmelorCTIXEvents_MCallIdleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MCallIdle field is set on the helper.
                helper.m_MCallIdleDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MCallIdle handler. An unmatched handler leaves the list, the connection
        /// point and every cookie unchanged.
        /// </summary>
        public void remove_MCallIdle(_DRenmelorCTIXEvents_MCallIdleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MCallIdleDelegate != null) 
                                    && (helper.m_MCallIdleDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Release and reset happen together, so the next add must call Init
                            // before it can Advise again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MDialTone handler. It is separate from DialTone and stored in
        /// m_MDialToneDelegate.
        /// </summary>
        public void add_MDialTone(_DRenmelorCTIXEvents_MDialToneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_MDialToneDelegate is set, with the cookie from this Advise.
                helper.m_MDialToneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MDialTone handler by matching the first equal m_MDialToneDelegate in add
        /// order.
        /// </summary>
        public void remove_MDialTone(_DRenmelorCTIXEvents_MDialToneEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MDialToneDelegate != null) 
                                    && (helper.m_MDialToneDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count test includes helpers of every event kind, not only
                            // MDialTone helpers.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MConferenced handler. It is separate from Conferenced and stored in
        /// m_MConferencedDelegate.
        /// </summary>
        public void add_MConferenced(_DRenmelorCTIXEvents_MConferencedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MConferenced field is set on this helper.
                helper.m_MConferencedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MConferenced handler. Any exception from Unadvise propagates after the
        /// helper has already been removed from the list.
        /// </summary>
        public void remove_MConferenced(_DRenmelorCTIXEvents_MConferencedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MConferencedDelegate != null) 
                                    && (helper.m_MConferencedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Runs only for the last helper. Until then, the wrapper stays held
                            // for the helpers that remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MTransfered handler. It is separate from Transfered and stored in
        /// m_MTransferedDelegate.
        /// </summary>
        public void add_MTransfered(_DRenmelorCTIXEvents_MTransferedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_MTransferedDelegate is set, so this helper is invisible to the Transfered
                // remove.
                helper.m_MTransferedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MTransfered handler, unadvising the first matching helper's cookie.
        /// </summary>
        public void remove_MTransfered(_DRenmelorCTIXEvents_MTransferedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MTransferedDelegate != null) 
                                    && (helper.m_MTransferedDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Taken only when this removal empties the shared list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an MTextMessage handler. It is separate from TextMessage and stored in
        /// m_MTextMessageDelegate.
        /// </summary>
        public void add_MTextMessage(_DRenmelorCTIXEvents_MTextMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MTextMessage field is set on the new helper.
                helper.m_MTextMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an MTextMessage handler. When the list is null, it returns without touching
        /// the connection point.
        /// </summary>
        public void remove_MTextMessage(_DRenmelorCTIXEvents_MTextMessageEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_MTextMessageDelegate != null) 
                                    && (helper.m_MTextMessageDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releases the wrapper only once no helpers remain.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DeviceStatus handler. It advises its own sink, just as every other event
        /// kind does.
        /// </summary>
        public void add_DeviceStatus(_DRenmelorCTIXEvents_DeviceStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_DeviceStatusDelegate is set on this helper.
                helper.m_DeviceStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a DeviceStatus handler, removing at most one equal registration per call.
        /// </summary>
        public void remove_DeviceStatus(_DRenmelorCTIXEvents_DeviceStatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DeviceStatusDelegate != null) 
                                    && (helper.m_DeviceStatusDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // As in every remove, the teardown is reached only when count was 1
                            // before RemoveAt.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ConnectionBroken handler. Like every add, it may trigger the lazy Init if
        /// no connection point is held.
        /// </summary>
        public void add_ConnectionBroken(_DRenmelorCTIXEvents_ConnectionBrokenEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_ConnectionBrokenDelegate is set, paired with this add's cookie.
                helper.m_ConnectionBrokenDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a ConnectionBroken handler. Helpers of other kinds stay in the list and
        /// stay advised.
        /// </summary>
        public void remove_ConnectionBroken(_DRenmelorCTIXEvents_ConnectionBrokenEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ConnectionBrokenDelegate != null) 
                                    && (helper.m_ConnectionBrokenDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Runs only when the helper just removed was the last one in the
                            // shared list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ConnectionReady handler. The lock makes Init, Advise and the append one
        /// step with respect to other accessors on this instance.
        /// </summary>
        public void add_ConnectionReady(_DRenmelorCTIXEvents_ConnectionReadyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ConnectionReady field is set on this helper.
                helper.m_ConnectionReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a ConnectionReady handler by delegate equality, taking the first match.
        /// </summary>
        public void remove_ConnectionReady(_DRenmelorCTIXEvents_ConnectionReadyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ConnectionReadyDelegate != null) 
                                    && (helper.m_ConnectionReadyDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releases the wrapper before clearing the fields, so the next add
                            // starts again through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an AgentStatistics handler. It advises a new sink and appends the helper to
        /// the shared list.
        /// </summary>
        public void add_AgentStatistics(_DRenmelorCTIXEvents_AgentStatisticsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_AgentStatisticsDelegate is set, with the cookie just returned.
                helper.m_AgentStatisticsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an AgentStatistics handler. It is a no-op when the handler is null or was
        /// never added.
        /// </summary>
        public void remove_AgentStatistics(_DRenmelorCTIXEvents_AgentStatisticsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AgentStatisticsDelegate != null) 
                                    && (helper.m_AgentStatisticsDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Reached only when no other helper of any kind remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WaitforService handler. A failed Advise leaves the list as it was, apart
        /// from a possible Init having run.
        /// </summary>
        public void add_WaitforService(_DRenmelorCTIXEvents_WaitforServiceEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the WaitforService field is set on this helper.
                helper.m_WaitforServiceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a WaitforService handler, unadvising the cookie of the first helper that
        /// matches.
        /// </summary>
        public void remove_WaitforService(_DRenmelorCTIXEvents_WaitforServiceEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_WaitforServiceDelegate != null) 
                                    && (helper.m_WaitforServiceDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The connection point is released only after its last sink has been
                            // unadvised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DestBusy handler. It registers a separate sink, even when handlers for
        /// other events already exist.
        /// </summary>
        public void add_DestBusy(_DRenmelorCTIXEvents_DestBusyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_DestBusyDelegate is set on this helper.
                helper.m_DestBusyDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a DestBusy handler, removing one matching helper per call.
        /// </summary>
        public void remove_DestBusy(_DRenmelorCTIXEvents_DestBusyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DestBusyDelegate != null) 
                                    && (helper.m_DestBusyDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Taken only when count was 1, meaning this was the final helper in
                            // the list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DestInvalid handler, with lazy Init and a separate Advise like every add.
        /// </summary>
        public void add_DestInvalid(_DRenmelorCTIXEvents_DestInvalidEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the DestInvalid field is set, with this registration's cookie.
                helper.m_DestInvalidDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a DestInvalid handler. Only the first equal registration is removed.
        /// </summary>
        public void remove_DestInvalid(_DRenmelorCTIXEvents_DestInvalidEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_DestInvalidDelegate != null) 
                                    && (helper.m_DestInvalidDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Clears the connection point only after the list has been emptied by
                            // this removal.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an InboundCall handler. It is separate from MInboundCall and stored in
        /// m_InboundCallDelegate.
        /// </summary>
        public void add_InboundCall(_DRenmelorCTIXEvents_InboundCallEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DRenmelorCTIXEvents_SinkHelper helper = new _DRenmelorCTIXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_InboundCallDelegate is set, so only remove_InboundCall can match this
                // helper.
                helper.m_InboundCallDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes an InboundCall handler. Its matching, unadvise and last-helper teardown
        /// follow the same rules as every other remove.
        /// </summary>
        public void remove_InboundCall(_DRenmelorCTIXEvents_InboundCallEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        _DRenmelorCTIXEvents_SinkHelper helper = ((_DRenmelorCTIXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_InboundCallDelegate != null) 
                                    && (helper.m_InboundCallDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Runs only when this removal empties the list that all event kinds
                            // share.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast requires an object that implements IConnectionPointContainer; any other object
        /// throws InvalidCastException here. A null container passes the cast and fails later, at
        /// the first add's Init.
        /// </summary>
        public _DRenmelorCTIXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the cleanup in Finalize now. Finalize is a plain method that collection never
        /// calls, so SuppressFinalize changes nothing and a provider never disposed stays advised.
        /// </summary>
        public void Dispose() {
            // Finalize runs before SuppressFinalize, so if it throws, the suppress call is not
            // reached.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
