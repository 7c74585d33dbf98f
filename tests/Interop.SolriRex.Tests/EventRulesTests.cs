/*
 * Pins down how the provider stands between handlers and the control's connection point. Each add
 * gets its own sink, and a remove undoes only a matching add. The point stays shared while any
 * handler remains and is released after the last remove or Dispose. A failed lookup leaves no
 * state, and every event reaches its own handler with its arguments in order.
 */
namespace SolriRex.Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SolriRex.Stubs;
    using Xunit;

    public class EventRulesTests {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with a fresh control and
        /// a provider with nothing added.
        /// </summary>
        readonly RenmelorCTIXStandIn control = new RenmelorCTIXStandIn();
        readonly _DRenmelorCTIXEvents_Event events;

        public EventRulesTests() {
            events = ControlTests.Events(control);
        }

        /// <summary>
        /// How many others hold the wrapper of the control's connection point, seen by looking it up
        /// and releasing it again: the runtime hands out one wrapper per object until it is released.
        /// </summary>
        int OtherHolders() {
            Guid iid = typeof(_DRenmelorCTIXEvents).GUID;
            IConnectionPoint point;
            control.FindConnectionPoint(ref iid, out point);
            return Marshal.ReleaseComObject(point);
        }

        [Fact]
        public void EachAddAdvisesItsOwnSinkSoATwiceAddedHandlerIsCalledAndRemovedTwice() {
            // Two adds of one delegate give two calls per raise, so calls is 2 after the first
            // raise. One remove leaves a single call, for 3, and the second remove leaves 3.
            int calls = 0;
            _DRenmelorCTIXEvents_CallIdleEventHandler idle = () => calls++;
            events.CallIdle += idle;
            events.CallIdle += idle;
            control.Raise(sink => sink.CallIdle());
            Assert.Equal(2, calls);

            events.CallIdle -= idle;
            control.Raise(sink => sink.CallIdle());
            Assert.Equal(3, calls);

            events.CallIdle -= idle;
            control.Raise(sink => sink.CallIdle());
            Assert.Equal(3, calls);
        }

        [Fact]
        public void ARemoveOfAHandlerNotAddedToThatEventChangesNothing() {
            int calls = 0;
            void Count(string agent, string address, string message) {
                calls++;
            }
            // Three removes leave the one add in place: one before any add, one with a new lambda
            // of the same shape, and one from MTextMessage, whose handler also fits Count. So one
            // raise gives 1.
            events.TextMessage -= Count;
            events.TextMessage += Count;
            events.TextMessage -= (agent, address, message) => calls++;
            events.MTextMessage -= Count;
            control.Raise(sink => sink.TextMessage("1001", "8002", "hello"));
            Assert.Equal(1, calls);
        }

        [Fact]
        public void TheConnectionPointIsSharedUntilTheLastRemoveReleasesItAndALaterAddLooksItUpAgain() {
            int ready = 0, broken = 0;
            _DRenmelorCTIXEvents_ConnectionReadyEventHandler onReady = () => ready++;
            _DRenmelorCTIXEvents_ConnectionBrokenEventHandler onBroken = () => broken++;
            events.ConnectionReady += onReady;
            events.ConnectionBroken += onBroken;

            // With one of the two handlers removed the connection point is still held, so only
            // ConnectionBroken counts and one other holder remains. After the last remove none is
            // left, yet a new add still receives events.
            events.ConnectionReady -= onReady;
            control.Raise(sink => { sink.ConnectionReady(); sink.ConnectionBroken(); });
            Assert.Equal(new[] { 0, 1 }, new[] { ready, broken });
            Assert.Equal(1, OtherHolders());

            events.ConnectionBroken -= onBroken;
            control.Raise(sink => sink.ConnectionBroken());
            Assert.Equal(1, broken);
            Assert.Equal(0, OtherHolders());

            events.ConnectionReady += onReady;
            control.Raise(sink => sink.ConnectionReady());
            Assert.Equal(1, ready);
        }

        /// <summary>Refuses its first lookup, as a control without the connection point would.</summary>
        sealed class RefusingOnce : IConnectionPointContainer {
            readonly IConnectionPointContainer control;
            public int Lookups;

            public RefusingOnce(IConnectionPointContainer control) {
                this.control = control;
            }

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
                // Only the first call throws, with the COMException and HRESULT given; later calls
                // pass on to the control.
                if (Lookups++ == 0) {
                    throw new COMException("No such connection point.", unchecked((int)0x80040200));
                }
                control.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
                throw new NotImplementedException();
            }
        }

        [Fact]
        public void AFailedLookupMakesAddThrowAndStoresNothingSoTheNextAddLooksUpAgain() {
            RefusingOnce container = new RefusingOnce(control);
            // The provider is built over the container, so its lookups go through RefusingOnce,
            // while the point found on the second try is the control's.
            _DRenmelorCTIXEvents_Event refused = ControlTests.Events(container);
            int first = 0, second = 0;
            // The throwing add leaves first unadvised, and the next add looks up again, which
            // makes two lookups. Answered(7) then reaches only second.
            Assert.Throws<COMException>(() => refused.Answered += operation => first++);
            refused.Answered += operation => second++;
            Assert.Equal(2, container.Lookups);

            control.Raise(sink => sink.Answered(7));
            Assert.Equal(new[] { 0, 1 }, new[] { first, second });
        }

        [Fact]
        public void DisposeUnadvisesEveryHandlerAndReleasesTheConnectionPointSoALaterAddStartsOver() {
            ((IDisposable)events).Dispose();
            int idle = 0, tone = 0;
            events.CallIdle += () => idle++;
            events.DialTone += () => tone++;
            events.DialTone += () => tone++;

            ((IDisposable)events).Dispose();
            // The second Dispose unadvised all three helpers, so neither event counts and the
            // wrapper has no other holder.
            control.Raise(sink => { sink.CallIdle(); sink.DialTone(); });
            Assert.Equal(new[] { 0, 0 }, new[] { idle, tone });
            Assert.Equal(0, OtherHolders());

            events.CallIdle += () => idle++;
            control.Raise(sink => sink.CallIdle());
            Assert.Equal(1, idle);
        }

        /// <summary>
        /// The tests below compare logs in raise order or by sorted names, so the order GetEvents
        /// returns never matters.
        /// </summary>
        static readonly EventInfo[] Events = typeof(_DRenmelorCTIXEvents_Event).GetEvents();

        /// <summary>A handler for the event that writes the event's name and arguments to the log.</summary>
        static Delegate Recorder(EventInfo e, List<object[]> log) {
            // The parameters copy the handler's Invoke signature, so the compiled lambda has the
            // event's exact delegate type. Each call logs the event name followed by the boxed
            // arguments; for example, Answered raised with 1 logs {"Answered", 1}.
            ParameterExpression[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters()
                .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression entry = Expression.NewArrayInit(typeof(object),
                new Expression[] { Expression.Constant(e.Name) }.Concat(parameters.Select(p => Expression.Convert(p, typeof(object)))));
            return Expression.Lambda(e.EventHandlerType, Expression.Call(Expression.Constant(log), "Add", null, entry), parameters).Compile();
        }

        /// <summary>Raises every event of the control with arguments that tell their positions apart.</summary>
        List<object[]> RaiseEveryEvent() {
            List<object[]> raised = new List<object[]>();
            foreach (MethodInfo method in typeof(_DRenmelorCTIXEvents).GetMethods()) {
                // Strings are the method name plus the position, bools are true, and other types
                // get the position plus 1. TextMessage thus gets TextMessage0, TextMessage1 and
                // TextMessage2, so swapped arguments would show.
                object[] arguments = method.GetParameters().Select(p => p.ParameterType == typeof(string) ? method.Name + p.Position
                    : p.ParameterType == typeof(bool) ? true : Convert.ChangeType(p.Position + 1, p.ParameterType)).ToArray();
                control.Raise(sink => method.Invoke(sink, arguments));
                // The expected entry has the same form as a Recorder entry, which holds only if
                // each callback method shares its name with its event.
                raised.Add(new object[] { method.Name }.Concat(arguments).ToArray());
            }
            return raised;
        }

        [Fact]
        public void EveryEventReachesOnlyItsOwnHandlerWithItsArgumentsInOrder() {
            List<object[]> log = new List<object[]>();
            Assert.Equal(27, Events.Length);
            foreach (EventInfo e in Events) {
                e.AddEventHandler(events, Recorder(e, log));
            }
            // Entries are compared element by element, so a missing, doubled, misrouted or
            // reordered argument fails the test.
            Assert.Equal(RaiseEveryEvent(), log);
        }

        [Fact]
        public void EachEventsRemoveTakesOutOnlyThatEventsHandler() {
            List<object[]> log = new List<object[]>();
            Delegate[] handlers = Events.Select(e => Recorder(e, log)).ToArray();
            for (int i = 0; i < Events.Length; i++) {
                Events[i].AddEventHandler(events, handlers[i]);
            }
            for (int i = 0; i < Events.Length; i++) {
                // After the i-th handler is removed, only the events after it still log. With i =
                // 0, 26 names remain, and they are sorted on both sides because GetEvents order
                // and raise order can differ.
                Events[i].RemoveEventHandler(events, handlers[i]);
                log.Clear();
                RaiseEveryEvent();
                Assert.Equal(Events.Skip(i + 1).Select(e => e.Name).OrderBy(n => n), log.Select(entry => (string)entry[0]).OrderBy(n => n));
            }
        }
    }
}
