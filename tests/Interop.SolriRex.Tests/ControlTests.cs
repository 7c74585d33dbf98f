/*
 * Checks that the control's class matches its interface and that an event reaches a handler
 * through the provider. Events builds the provider from the attribute the way the runtime does,
 * and EventRulesTests reuses it.
 */
namespace SolriRex.Tests {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SolriRex.Stubs;
    using Xunit;

    public class ControlTests {
        /// <summary>
        /// Creates the event provider as the COM runtime does for the control's events: the type that
        /// _DRenmelorCTIXEvents_Event's ComEventInterface attribute names, with the control as argument.
        /// </summary>
        internal static _DRenmelorCTIXEvents_Event Events(object control) {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DRenmelorCTIXEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DRenmelorCTIXEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        static int DispId(MemberInfo member) {
            // A member without the attribute gives null here, and reading Value then throws,
            // failing the test.
            return ((DispIdAttribute)Attribute.GetCustomAttribute(member, typeof(DispIdAttribute))).Value;
        }

        [Fact]
        public void EveryOperationOfTheClassCarriesItsInterfaceDispId() {
            MethodInfo[] operations = typeof(_DRenmelorCTIX).GetMethods();
            // GetMethods on an interface returns only the methods it declares, so 31 is the
            // interface's own count.
            Assert.Equal(31, operations.Length);
            foreach (MethodInfo operation in operations) {
                Type[] parameters = Array.ConvertAll(operation.GetParameters(), p => p.ParameterType);
                // The lookup uses the name and the exact parameter types, so an overload of
                // another shape is not matched; a missing method fails inside DispId.
                MethodInfo method = typeof(RenmelorCTIXClass).GetMethod(operation.Name, parameters);
                Assert.True(DispId(operation) == DispId(method), operation.Name + " has DispId " + DispId(method) + " in the class");
            }
        }

        [Fact]
        public void AHandlerReceivesWhatTheControlRaisesUnchanged() {
            RenmelorCTIXStandIn control = new RenmelorCTIXStandIn();
            _DRenmelorCTIXEvents_Event events = Events(control);
            string received = null;
            events.CallInformation += (calling, called, originalCalling, originalCalled, data, callType) =>
                received = string.Join("|", calling, called, originalCalling, originalCalled, data, callType);

            Assert.True(control.Connect("localhost", 5000));
            Assert.True(control.Login("1001", "sales", "8001", "secret"));
            Assert.True(control.MakeCall("5551234", "order 42"));

            // The control reports device 8001 as calling and the dialed number as called, both
            // again as the originals, then the second MakeCall argument as data and callType 0.
            Assert.Equal("8001|5551234|8001|5551234|order 42|0", received);
        }
    }
}
