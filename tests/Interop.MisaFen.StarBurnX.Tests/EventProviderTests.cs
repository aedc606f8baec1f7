/*
 * Checks each COM event provider in the interop assembly against a fake connection point. For each
 * event interface, the test builds the provider on the fake and adds a handler for every event. It
 * then calls every source method on the advised sink and checks that each handler ran once.
 * Removing the handlers, or disposing the provider, must unadvise.
 */
namespace MisaFen.StarBurnX.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using Xunit;

    public class EventProviderTests
    {
        // A COM object's connection point for the one source interface that a provider asks for.
        private sealed class Source : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// These fields record the interface ID asked for, the current sink, and how often
            /// Advise was called.
            /// </summary>
            public Guid Asked;
            public object Sink;
            public int Advised;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            /// <summary>
            /// A fixed cookie lets Unadvise check that the provider gives back the cookie it got.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { Sink = pUnkSink; Advised++; pdwCookie = 7; }
            public void Unadvise(int dwCookie) { Assert.Equal(7, dwCookie); Sink = null; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        [Fact]
        public void EachEventInterfaceProviderForwardsTheSourceCallsToTheHandlers()
        {
            var eventInterfaces = typeof(StarBurnX).Assembly.GetTypes().Where(t => t.Name.EndsWith("Events_Event")).ToList();
            // Nine event interfaces are expected; any other count fails the test.
            Assert.Equal(9, eventInterfaces.Count);
            foreach (var eventInterface in eventInterfaces)
            {
                var attribute = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
                var source = new Source();
                // The provider is built with the connection point container as its only
                // constructor argument.
                var provider = Activator.CreateInstance(attribute.EventProvider, new object[] { source });
                var called = new List<string>();
                var handlers = eventInterface.GetEvents().ToDictionary(e => e, e => Handler(e, called));
                foreach (var handler in handlers)
                {
                    handler.Key.AddEventHandler(provider, handler.Value);
                }
                Assert.Equal(attribute.SourceInterface.GUID, source.Asked);
                // However many handlers are added, the provider advises only once.
                Assert.Equal(1, source.Advised);
                foreach (var method in attribute.SourceInterface.GetMethods())
                {
                    // Each source method runs with default arguments, so no handler depends on
                    // real values.
                    method.Invoke(source.Sink, method.GetParameters().Select(p => Default(p.ParameterType)).ToArray());
                }
                // Comparing sorted lists means every event was raised exactly once, by some source
                // method.
                Assert.Equal(handlers.Keys.Select(e => e.Name).OrderBy(n => n), called.OrderBy(n => n));
                foreach (var handler in handlers)
                {
                    // The sink must stay connected until the last handler is removed.
                    Assert.NotNull(source.Sink);
                    handler.Key.RemoveEventHandler(provider, handler.Value);
                }
                Assert.Null(source.Sink);
                // One handler is added again so that Dispose has an active connection to release.
                handlers.First().Key.AddEventHandler(provider, handlers.First().Value);
                ((IDisposable) provider).Dispose();
                Assert.Null(source.Sink);
            }
        }

        private static Delegate Handler(EventInfo e, List<string> called)
        {
            var invoke = e.EventHandlerType.GetMethod("Invoke");
            var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // The handler records the event's name and returns the default of the delegate's
            // return type; this also works for void.
            var body = Expression.Block(invoke.ReturnType, Expression.Call(Expression.Constant(called), "Add", null, Expression.Constant(e.Name)), Expression.Default(invoke.ReturnType));
            return Expression.Lambda(e.EventHandlerType, body, parameters).Compile();
        }

        private static object Default(Type type)
        {
            // By-ref parameters get a default of their element type.
            type = type.IsByRef ? type.GetElementType() : type;
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
