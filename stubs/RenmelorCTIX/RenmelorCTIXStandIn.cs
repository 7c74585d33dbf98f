// A plain stand-in for the RenmelorCTIX ActiveX control, which can't be had here (no COM, no CTI
// server). It is not the control: it keeps what later calls read back, raises to every advised
// sink the event each operation implies, and serves its event connection point as a small native
// COM object, so that the library's event provider and sink helpers run as they would on the control.
namespace SolriRex.Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class RenmelorCTIXStandIn : _DRenmelorCTIX, IConnectionPointContainer {
        const int S_OK = 0, E_NOTIMPL = unchecked((int)0x80004001), E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int ReferenceMethod(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int UnadviseMethod(IntPtr self, int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)] delegate int UnusedMethod(IntPtr self, IntPtr result);

        // IUnknown's methods are static, with the reference count in the native object, since the
        // runtime may release its wrapper from the finalizer after this stand-in is gone.
        static readonly QueryInterfaceMethod queryInterface = QueryInterface;
        static readonly ReferenceMethod addRef = self => Count(self, 1), release = self => Count(self, -1);
        static readonly UnusedMethod unused = (self, result) => E_NOTIMPL;

        // IUnknown, then IConnectionPoint's five methods in their declared order. Advise and Unadvise
        // live as long as this stand-in, which the event provider holds while it holds the point.
        readonly Delegate[] vtable;
        readonly IntPtr connectionPoint;
        readonly Dictionary<int, _DRenmelorCTIXEvents> sinks = new Dictionary<int, _DRenmelorCTIXEvents>();
        int lastCookie;

        string address, agentID, deviceAddress, password, lastError = "";
        bool loggedIn, monitor;
        short status;
        int operationNumber;

        public RenmelorCTIXStandIn() {
            // GetConnectionInterface and GetConnectionPointContainer return E_NOTIMPL in this
            // stub. IConnectionPoint as COM defines it has them give the IID of the outgoing
            // interface and the owning container. Here, code that asks the point for either one
            // gets an error.
            vtable = new Delegate[] {
                queryInterface,
                addRef,
                release,
                unused, // GetConnectionInterface
                unused, // GetConnectionPointContainer
                (AdviseMethod)Advise,
                (UnadviseMethod)(((self, cookie) => sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION)),
                unused, // EnumConnections
            };
            // The native object: a pointer to its vtable, the reference count, then the vtable.
            connectionPoint = Marshal.AllocHGlobal(IntPtr.Size * (vtable.Length + 2));
            Marshal.WriteIntPtr(connectionPoint, connectionPoint + 2 * IntPtr.Size);
            Marshal.WriteIntPtr(connectionPoint, IntPtr.Size, IntPtr.Zero);
            for (int i = 0; i < vtable.Length; i++) {
                Marshal.WriteIntPtr(connectionPoint, IntPtr.Size * (i + 2), Marshal.GetFunctionPointerForDelegate(vtable[i]));
            }
        }

        static int Count(IntPtr self, int change) {
            int references = Marshal.ReadInt32(self, IntPtr.Size) + change;
            Marshal.WriteInt32(self, IntPtr.Size, references);
            return references;
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result) {
            if (iid != new Guid("00000000-0000-0000-C000-000000000046") && iid != typeof(IConnectionPoint).GUID) {
                result = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            result = self;
            Count(self, 1);
            return S_OK;
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie) {
            cookie = ++lastCookie;
            sinks.Add(cookie, (_DRenmelorCTIXEvents)Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(_DRenmelorCTIXEvents).GUID) {
                throw new COMException("The control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        /// <summary>Raises an event to every advised sink, as the CTI server's news would.</summary>
        public void Raise(Action<_DRenmelorCTIXEvents> raise) {
            foreach (_DRenmelorCTIXEvents sink in sinks.Values.ToArray()) {
                raise(sink);
            }
        }

        // Returns whether the operation can be done; if so raises its event, else keeps the reason.
        bool Done(bool can, string whyNot, Action<_DRenmelorCTIXEvents> raise) {
            if (!can) {
                lastError = whyNot;
            } else if (raise != null) {
                Raise(raise);
            }
            return can;
        }

        bool Agent(Action<_DRenmelorCTIXEvents> raise) {
            return Done(loggedIn, "The agent is not logged in.", raise);
        }

        bool Dial(string dest, Action<_DRenmelorCTIXEvents> raise) {
            return string.IsNullOrEmpty(dest) ? Done(false, "No number to dial.", null) : Agent(raise);
        }

        public bool Connect(string IP, int Port) {
            return Connect2(IP, Port, "", 0);
        }

        public bool Connect2(string Address1, int port1, string Address2, int port2) {
            if (string.IsNullOrEmpty(Address1) || port1 <= 0) {
                return Done(false, "No server address.", null);
            }
            address = Address1 + ":" + port1 + (string.IsNullOrEmpty(Address2) ? "" : ";" + Address2 + ":" + port2);
            return Done(true, null, s => s.ConnectionReady());
        }

        public bool Disconnect() {
            bool connected = address != null;
            address = null;
            loggedIn = false;
            return Done(connected, "Not connected.", s => s.ConnectionBroken());
        }

        public bool Login(string agentID, string agentGroupID, string deviceAddress, string password) {
            if (address == null) {
                return Done(false, "Not connected to the CTI server.", null);
            }
            this.agentID = agentID;
            this.deviceAddress = deviceAddress;
            this.password = password;
            loggedIn = true;
            return Done(true, null, s => s.LoggedIn(monitor));
        }

        public bool Logout() {
            bool was = loggedIn;
            loggedIn = false;
            return Done(was, "The agent is not logged in.", s => s.LoggedOut());
        }

        public string GetAgentID() { return agentID; }
        public string GetDeviceID() { return deviceAddress; }
        public short GetStatus() { return status; }
        public bool IsMonitor() { return monitor; }
        public string GetLastError() { return lastError; }

        public bool ChangeAgentStatus(short state, string description) {
            if (loggedIn) {
                status = state;
            }
            return Agent(s => s.AgentStatusCNGed(state));
        }

        public bool ChangeAgentPassword(string oldPassword, string newPassword) {
            if (loggedIn && oldPassword != password) {
                return Done(false, "The old password is wrong.", null);
            }
            if (loggedIn) {
                password = newPassword;
            }
            return Agent(null);
        }

        public bool MakeCall(string dest, string data) {
            return Dial(dest, s => s.CallInformation(deviceAddress, dest, deviceAddress, dest, data, 0));
        }

        public bool ConsultCall(string dest, string data) {
            return Dial(dest, s => s.CallInformation(deviceAddress, dest, deviceAddress, dest, data, 1));
        }

        public bool AnswerCall() {
            int operation = ++operationNumber;
            return Agent(s => s.Answered(operation));
        }

        public bool HangUp() { return Agent(s => s.CallIdle()); }
        public bool Cancel() { return Agent(s => s.CallIdle()); }
        public bool TransferCall(string dest, string data) { return Dial(dest, s => s.Transfered()); }
        public bool CompleteTransfer() { return Agent(s => s.Transfered()); }
        public bool ConferenceCall(string dest, string data) { return Dial(dest, s => s.Conferenced()); }
        public bool SendTXTMessage(string address, string message) { return Agent(s => s.TextMessage(agentID, address, message)); }
        public bool HoldCall() { return Agent(null); }
        public bool RetrieveCall() { return Agent(null); }
        public bool KickOut(string agentID) { return Agent(null); }
        public bool Intrude(string agentID) { return Agent(null); }
        public bool Intercept(string agentID) { return Agent(null); }

        public bool StartMonitor() {
            monitor = loggedIn;
            return Agent(null);
        }

        public bool StopMonitor() {
            monitor = false;
            return Agent(null);
        }

        public bool GetLeaveCauses(int buf, int bufbytelen, ref int count) {
            count = 0;
            return Agent(null);
        }

        // The stand-in offers no optional functions and takes no service requests.
        public int QueryFunction(int FunctionID) { return 0; }
        public void AcceptService(int RequestID, bool isAccept) { }
    }
}
