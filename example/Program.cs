// Uses the library as a caller of the control would: connects, logs an agent in, dials each number
// given and hangs up, takes an inbound call and logs out, printing each event that arrives. There is
// no COM here, so the control is the stand-in in stubs/, and this program does the COM runtime's part:
// it creates the event provider that _DRenmelorCTIXEvents_Event names, with the control as its argument.
namespace SolriRex.Example {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SolriRex.Stubs;

    static class Program {
        /// <summary>
        /// Main returns 2 after printing the usage when fewer than five arguments arrive, and 0
        /// after the whole run. A port that is not a number makes int.Parse throw before Connect is
        /// called.
        /// </summary>
        static int Main(string[] args) {
            // Five is the minimum because indexes 0 to 3 are server, port, agent and device, and
            // at least one number must follow from index 4.
            if (args.Length < 5) {
                Console.Error.WriteLine("usage: mono Example.exe SERVER PORT AGENT_ID DEVICE NUMBER...");
                return 2;
            }
            RenmelorCTIXStandIn standIn = new RenmelorCTIXStandIn();
            // Calls go through the _DRenmelorCTIX interface, as a caller holds the control;
            // standIn is kept only to call Raise later.
            _DRenmelorCTIX control = standIn;
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DRenmelorCTIXEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider class is internal, and NonPublic lets Activator use a constructor that
            // is not public. The constructor takes the control whose connection point the provider
            // will use.
            _DRenmelorCTIXEvents_Event events = (_DRenmelorCTIXEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);

            // Each handler is kept in a local so that the removals below pass the very delegate
            // that was added; removing a fresh lambda would leave the added one in place.
            _DRenmelorCTIXEvents_ConnectionReadyEventHandler ready = () => Console.WriteLine("  event ConnectionReady");
            _DRenmelorCTIXEvents_LoggedInEventHandler loggedIn = monitor => Console.WriteLine("  event LoggedIn, monitor: {0}", monitor);
            _DRenmelorCTIXEvents_CallInformationEventHandler call = (calling, called, originalCalling, originalCalled, data, callType) =>
                Console.WriteLine("  event CallInformation, from {0} to {1}, type {2}", calling, called, callType);
            _DRenmelorCTIXEvents_CallIdleEventHandler idle = () => Console.WriteLine("  event CallIdle");
            _DRenmelorCTIXEvents_InboundCallEventHandler inbound = (calling, called, originalCalling, originalCalled, data, callType, operation) =>
                Console.WriteLine("  event InboundCall, from {0} to {1}, operation {2}", calling, called, operation);
            _DRenmelorCTIXEvents_AnsweredEventHandler answered = operation => Console.WriteLine("  event Answered, operation {0}", operation);
            _DRenmelorCTIXEvents_LoggedOutEventHandler loggedOut = () => Console.WriteLine("  event LoggedOut");
            events.ConnectionReady += ready;
            events.LoggedIn += loggedIn;
            events.CallInformation += call;
            events.CallIdle += idle;
            events.InboundCall += inbound;
            events.Answered += answered;
            events.LoggedOut += loggedOut;

            Report("Connect " + args[0] + ":" + args[1], control.Connect(args[0], int.Parse(args[1])), control);
            Report("Login " + args[2] + " at " + args[3], control.Login(args[2], "", args[3], ""), control);
            // With the arguments host 5000 1001 8001 5551234 5559876 the loop runs for indexes 4
            // and 5, making two MakeCall and HangUp pairs.
            for (int i = 4; i < args.Length; i++) {
                Report("MakeCall " + args[i], control.MakeCall(args[i], ""), control);
                Report("HangUp", control.HangUp(), control);
            }
            Console.WriteLine("The server reports an inbound call:");
            // Raise delivers InboundCall to the advised sinks, with the device from args[3] as the
            // called number and 0 and 1 as callType and operation, so the handler prints operation
            // 1.
            standIn.Raise(sink => sink.InboundCall("5550100", args[3], "5550100", args[3], "", 0, 1));
            Report("AnswerCall", control.AnswerCall(), control);
            Report("HangUp", control.HangUp(), control);
            Report("Logout", control.Logout(), control);

            events.ConnectionReady -= ready;
            events.LoggedIn -= loggedIn;
            events.CallInformation -= call;
            events.CallIdle -= idle;
            events.InboundCall -= inbound;
            events.Answered -= answered;
            events.LoggedOut -= loggedOut;
            ((IDisposable)events).Dispose();
            Console.WriteLine("Handlers removed, event provider disposed.");
            return 0;
        }

        static void Report(string operation, bool result, _DRenmelorCTIX control) {
            // GetLastError is called only on failure, because the ternary picks it only then. On
            // success the empty second argument is ignored by the "{0}: ok" format.
            Console.WriteLine(result ? "{0}: ok" : "{0}: failed: {1}", operation, result ? "" : control.GetLastError());
        }
    }
}
