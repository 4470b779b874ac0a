/*
 * Tests the Application base class's variable store and the GetService extension. A subclass that
 * does nothing is enough to create an application, which becomes Current. Variables set on it
 * raise VariableChanged with old and new values, and can be read back as a requested type. The
 * Provider answers a string request with an int, to show that GetService then returns the default
 * instead of failing.
 */
using System;
using System.Collections.Generic;
using Elrenex.Windows.Forms;
using Xunit;

namespace Elrenex.Tests.Forms
{
    public class ApplicationTests
    {
        private class TestApplication : Application<TestApplication>
        {
            public override void Run()
            {
            }
        }

        [Fact]
        public void VariablesRaiseChangesAndReadTyped()
        {
            using (var application = new TestApplication())
            {
                Assert.Same(application, TestApplication.Current);
                var changes = new List<VariableChangedEventArgs>();
                application.VariableChanged += (s, e) => changes.Add(e);

                application.SetVariable("user", "admin");
                application.SetVariable("user", "li");

                Assert.Equal("li", application.GetVariable<string>("user"));
                // Reading a string value as int gives 0, the default, instead of throwing. A
                // missing or empty name gives null.
                Assert.Equal(0, application.GetVariable<int>("user"));
                Assert.Null(application.GetVariable<string>("missing"));
                Assert.Null(application.GetVariable<string>(""));
                Assert.Equal(2, changes.Count);
                // The first assignment of a variable reports a null old value.
                Assert.Null(changes[0].OldValue);
                Assert.Equal("admin", changes[1].OldValue);
                Assert.Equal("li", changes[1].NewValue);
            }
        }

        private class Provider : IServiceProvider
        {
            public object GetService(Type serviceType) => serviceType == typeof(string) ? (object)42 : "text";
        }

        [Fact]
        public void GetServiceGivesDefaultForNullProviderOrWrongType()
        {
            Assert.Null(((IServiceProvider)null).GetService<string>());
            Assert.Null(new Provider().GetService<string>());
            // A request for object accepts the "text" answer, since any value is an object.
            Assert.Equal("text", new Provider().GetService<object>());
        }
    }
}
