/*
 * Declares the managed view of a COM telephony control so that .NET code can create it, call its
 * agent and call operations, and receive its events. RenmelorCTIXClass implements both
 * _DRenmelorCTIX and RenmelorCTIX, and every method on it is extern. Each call therefore goes to
 * the control through IDispatch by its DispId, with strings marshalled as BStr and most results
 * coming back as a bool. Because RenmelorCTIX names RenmelorCTIXClass in its CoClass attribute, C#
 * lets callers write new RenmelorCTIX() and get an instance of the class. The events on the class
 * come from _DRenmelorCTIXEvents_Event and keep no handler storage here.
 */
namespace SolriRex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass for the telephony control; calls go through the interfaces it lists, and its
    /// events arrive through the _DRenmelorCTIXEvents source interface named here. The trailing
    /// double NUL is the terminator the ComSourceInterfaces string format requires.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("SolriRex._DRenmelorCTIXEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("F8A291A1-744B-47E0-991C-15AE919F205D")]
    public class RenmelorCTIXClass : _DRenmelorCTIX, RenmelorCTIX, _DRenmelorCTIXEvents_Event
    {
        /// <summary>
        /// Each class member must carry the same DispId as its interface counterpart, since a
        /// mismatch silently routes the call to another operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool HangUp();
        /// <summary>
        /// Takes no arguments and hands back the control's bool unchanged; with no method body,
        /// nothing here checks whether a call is present before the request goes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool AnswerCall();
        /// <summary>
        /// IP is sent as a BStr and Port as a 32-bit int, with no range check here, so any int
        /// reaches the control as given; a null IP marshals as a null BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool Connect([MarshalAs(UnmanagedType.BStr)] string IP, int Port);
        /// <summary>
        /// Takes no arguments, so it names neither of the address pairs that Connect2 accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern bool Disconnect();
        /// <summary>
        /// DispIds are bare identifiers: Logout holds 5 and Login 6, so the numbers do not follow
        /// the order in which the operations are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern bool Logout();
        /// <summary>
        /// All four arguments are BStr strings bound by position, so swapping agentID and
        /// agentGroupID still compiles and sends each value into the other's slot; password goes
        /// out as a BStr like the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern bool Login([MarshalAs(UnmanagedType.BStr)] string agentID, [MarshalAs(UnmanagedType.BStr)] string agentGroupID, [MarshalAs(UnmanagedType.BStr)] string deviceAddress, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// The BStr return is converted to a managed string by the marshaller, which also frees the
        /// native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAgentID();
        /// <summary>
        /// Uses the same BStr conversion as GetAgentID; a null BStr from the control comes back as
        /// a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceID();
        /// <summary>
        /// state is passed as a short, the same width GetStatus returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern bool ChangeAgentStatus(short state, [MarshalAs(UnmanagedType.BStr)] string description);
        /// <summary>
        /// MakeCall, TransferCall, ConferenceCall and ConsultCall share the (dest, data) shape and
        /// differ only by DispIds 10, 11, 12 and 28, so a wrong number among them still compiles
        /// and runs another call operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool MakeCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool TransferCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern bool ConferenceCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        /// <summary>
        /// Takes no arguments, so nothing here names the operation it applies to; the bool is the
        /// control's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern bool Cancel();
        /// <summary>
        /// Returns an int rather than a bool, so the value is not a success flag like most results
        /// here; it comes back unmapped for the FunctionID asked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int QueryFunction(int FunctionID);
        /// <summary>
        /// The short status is returned without any mapping, so its meaning is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern short GetStatus();
        /// <summary>
        /// oldPassword comes before newPassword; both are strings, so reversing them still
        /// compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern bool ChangeAgentPassword([MarshalAs(UnmanagedType.BStr)] string oldPassword, [MarshalAs(UnmanagedType.BStr)] string newPassword);
        /// <summary>
        /// address comes before message; both are BStr strings, so swapping them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern bool SendTXTMessage([MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string message);
        /// <summary>
        /// StartMonitor, StopMonitor and IsMonitor take no arguments, so these calls do not name
        /// any device; the M-prefixed events name one through devAddress.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern bool StartMonitor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern bool StopMonitor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool IsMonitor();
        /// <summary>
        /// KickOut, Intrude and Intercept each take only an agentID string, under DispIds 21, 23
        /// and 27.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern bool KickOut([MarshalAs(UnmanagedType.BStr)] string agentID);
        /// <summary>
        /// buf is passed as a plain int, so the caller must supply a native address that fits in 32
        /// bits; count is passed by reference and written back by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern bool GetLeaveCauses(int buf, int bufbytelen, ref int count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern bool Intrude([MarshalAs(UnmanagedType.BStr)] string agentID);
        /// <summary>
        /// Text for the most recent failure; read it right after a call that returned false, since
        /// a later call may replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();
        /// <summary>
        /// Takes two address and port pairs, unlike Connect, which takes a single address and port.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern bool Connect2([MarshalAs(UnmanagedType.BStr)] string Address1, int port1, [MarshalAs(UnmanagedType.BStr)] string Address2, int port2);
        /// <summary>
        /// Returns nothing, so a rejected or failed accept cannot be detected from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void AcceptService(int RequestID, bool isAccept);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern bool Intercept([MarshalAs(UnmanagedType.BStr)] string agentID);
        /// <summary>
        /// Takes the same (dest, data) strings as MakeCall under DispId 28; CompleteTransfer at 29
        /// takes no arguments at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern bool ConsultCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern bool CompleteTransfer();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern bool HoldCall();
        /// <summary>
        /// Only this member also carries the PreserveSig attribute on its own; with an IDispatch
        /// binding the return value is passed back the same way either way.
        /// </summary>
        [DispId(31), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RetrieveCall();
        /// <summary>
        /// Each event is extern and backed by no field, so this class keeps no handler list. The
        /// name and delegate type of each must match the member of _DRenmelorCTIXEvents_Event it
        /// implements, or the class no longer implements that interface and fails to compile.
        /// </summary>
        public virtual extern event _DRenmelorCTIXEvents_LoggedInEventHandler LoggedIn;
        public virtual extern event _DRenmelorCTIXEvents_LoggedOutEventHandler LoggedOut;
        public virtual extern event _DRenmelorCTIXEvents_UnknownEventEventHandler UnknownEvent;
        public virtual extern event _DRenmelorCTIXEvents_AgentStatusCNGedEventHandler AgentStatusCNGed;
        public virtual extern event _DRenmelorCTIXEvents_CallInformationEventHandler CallInformation;
        public virtual extern event _DRenmelorCTIXEvents_AnsweredEventHandler Answered;
        public virtual extern event _DRenmelorCTIXEvents_CallIdleEventHandler CallIdle;
        public virtual extern event _DRenmelorCTIXEvents_DialToneEventHandler DialTone;
        public virtual extern event _DRenmelorCTIXEvents_ConferencedEventHandler Conferenced;
        /// <summary>
        /// agentStatus, with its lower-case name, is a different event from AgentStatusCNGed: it
        /// carries six values with a short status, while AgentStatusCNGed carries one int.
        /// </summary>
        public virtual extern event _DRenmelorCTIXEvents_agentStatusEventHandler agentStatus;
        public virtual extern event _DRenmelorCTIXEvents_TextMessageEventHandler TextMessage;
        public virtual extern event _DRenmelorCTIXEvents_TransferedEventHandler Transfered;
        /// <summary>
        /// MInboundCall carries devAddress plus the six CallInformation fields, while InboundCall
        /// adds operationNumber instead; their delegate types differ, so one handler method cannot
        /// serve both.
        /// </summary>
        public virtual extern event _DRenmelorCTIXEvents_MInboundCallEventHandler MInboundCall;
        public virtual extern event _DRenmelorCTIXEvents_MAnsweredEventHandler MAnswered;
        public virtual extern event _DRenmelorCTIXEvents_MCallIdleEventHandler MCallIdle;
        public virtual extern event _DRenmelorCTIXEvents_MDialToneEventHandler MDialTone;
        public virtual extern event _DRenmelorCTIXEvents_MConferencedEventHandler MConferenced;
        public virtual extern event _DRenmelorCTIXEvents_MTransferedEventHandler MTransfered;
        public virtual extern event _DRenmelorCTIXEvents_MTextMessageEventHandler MTextMessage;
        public virtual extern event _DRenmelorCTIXEvents_DeviceStatusEventHandler DeviceStatus;
        public virtual extern event _DRenmelorCTIXEvents_ConnectionBrokenEventHandler ConnectionBroken;
        public virtual extern event _DRenmelorCTIXEvents_ConnectionReadyEventHandler ConnectionReady;
        public virtual extern event _DRenmelorCTIXEvents_AgentStatisticsEventHandler AgentStatistics;
        /// <summary>
        /// WaitforService hands out a RequestID int, the same type that AcceptService takes as its
        /// first argument.
        /// </summary>
        public virtual extern event _DRenmelorCTIXEvents_WaitforServiceEventHandler WaitforService;
        public virtual extern event _DRenmelorCTIXEvents_DestBusyEventHandler DestBusy;
        public virtual extern event _DRenmelorCTIXEvents_DestInvalidEventHandler DestInvalid;
        /// <summary>
        /// InboundCall's delegate ends in two ints, callType then operationNumber; a handler with
        /// them swapped still compiles, since both are int.
        /// </summary>
        public virtual extern event _DRenmelorCTIXEvents_InboundCallEventHandler InboundCall;
    }

    /// <summary>
    /// The control as callers name it: its default interface and its events, created as RenmelorCTIXClass.
    /// </summary>
    [ComImport, Guid("2EEAC19E-C64A-427E-B572-6BC8BEE650EB"), CoClass(typeof(RenmelorCTIXClass))]
    public interface RenmelorCTIX : _DRenmelorCTIX, _DRenmelorCTIXEvents_Event
    {
    }

    /// <summary>
    /// Pure dispatch interface: every call is bound at run time by DispId through IDispatch, so the
    /// DispId on each member, not its position or name, decides which control method runs.
    /// </summary>
    [ComImport, Guid("2EEAC19E-C64A-427E-B572-6BC8BEE650EB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DRenmelorCTIX
    {
        /// <summary>
        /// The class implements this interface through public members of the same names. A
        /// parameter or return type changed on only one side stops the class from compiling, while
        /// a DispId changed on only one side does not.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HangUp();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AnswerCall();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Connect([MarshalAs(UnmanagedType.BStr)] string IP, int Port);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Disconnect();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Logout();
        /// <summary>
        /// Keep the same four-string order as the class member; the compiler matches the two by
        /// type, and four strings in any order look alike to it.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Login([MarshalAs(UnmanagedType.BStr)] string agentID, [MarshalAs(UnmanagedType.BStr)] string agentGroupID, [MarshalAs(UnmanagedType.BStr)] string deviceAddress, [MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAgentID();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceID();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ChangeAgentStatus(short state, [MarshalAs(UnmanagedType.BStr)] string description);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MakeCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TransferCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ConferenceCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Cancel();
        /// <summary>
        /// FunctionID is a plain int with no enumeration behind it here, so the valid values are
        /// whatever the control accepts.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int QueryFunction(int FunctionID);
        /// <summary>
        /// Uses the same short type as the state argument of ChangeAgentStatus, while
        /// AgentStatusCNGed reports status as an int; any conversion between them is left to the
        /// caller.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetStatus();
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ChangeAgentPassword([MarshalAs(UnmanagedType.BStr)] string oldPassword, [MarshalAs(UnmanagedType.BStr)] string newPassword);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SendTXTMessage([MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string message);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartMonitor();
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StopMonitor();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsMonitor();
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool KickOut([MarshalAs(UnmanagedType.BStr)] string agentID);
        /// <summary>
        /// Only the raw address of the buffer is passed, so nothing here keeps that memory alive;
        /// it must stay allocated until the call returns, and bufbytelen should give its size in
        /// bytes.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetLeaveCauses(int buf, int bufbytelen, ref int count);
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Intrude([MarshalAs(UnmanagedType.BStr)] string agentID);
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Connect2([MarshalAs(UnmanagedType.BStr)] string Address1, int port1, [MarshalAs(UnmanagedType.BStr)] string Address2, int port2);
        /// <summary>
        /// isAccept is a bool, so the one DispId serves both accepting and declining the RequestID.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AcceptService(int RequestID, bool isAccept);
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Intercept([MarshalAs(UnmanagedType.BStr)] string agentID);
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ConsultCall([MarshalAs(UnmanagedType.BStr)] string dest, [MarshalAs(UnmanagedType.BStr)] string data);
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CompleteTransfer();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HoldCall();
        /// <summary>
        /// The same DispId the class gives RetrieveCall; the two must stay equal or the class and
        /// interface would invoke different methods.
        /// </summary>
        [DispId(31), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RetrieveCall();
    }
}
