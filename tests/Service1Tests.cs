/*
 * Calls the service's operations end to end over HTTP. One HostFixture is shared by every test in
 * Service1Tests. It opens the host through Program.Open and creates a client proxy, then closes
 * the host once those tests finish.
 */
using System;
using System.ServiceModel;
using Xunit;

namespace CalculatorService.Tests
{
    /// <summary>
    /// Opens the host through Program on a loopback port of the tests' own and calls it as a client does.
    /// </summary>
    public class HostFixture : IDisposable
    {
        private const string Address = "http://localhost:8731/Service1.svc";
        /// <summary>
        /// Field initializers run in order, so the host is open before the client channel is
        /// created. The port differs from Main's default 8080.
        /// </summary>
        private readonly ServiceHost host = Program.Open(Address);
        public readonly IService1 Client = new ChannelFactory<IService1>(new BasicHttpBinding(), Address).CreateChannel();

        public void Dispose()
        {
            // Closing the host stops its listener and frees the port.
            host.Close();
        }
    }

    public class Service1Tests : IClassFixture<HostFixture>
    {
        private readonly IService1 client;

        public Service1Tests(HostFixture fixture)
        {
            client = fixture.Client;
        }

        [Fact]
        public void GetMessage()
        {
            Assert.Equal("Ann, This message is special for Ann", client.GetMessage(new Request { Name = "Ann" }).Message);
            // A null request still returns a response whose Message is "Error!", not a fault.
            Assert.Equal("Error!", client.GetMessage(null).Message);
        }

        [Fact]
        public void SayHello()
        {
            // The expected text includes a trailing space and newline.
            Assert.Equal("Welcome to my First WCF Service! \n", client.SayHello());
        }

        [Fact]
        public void WelcomeHello()
        {
            Assert.Equal("Hello, Ann", client.WelcomeHello("Ann"));
        }

        [Fact]
        public void ViewHello()
        {
            Assert.Equal("Ann, This string is special for you !!Ann", client.ViewHello(new Request { Name = "Ann" }));
            Assert.Equal("Error!", client.ViewHello(new Request { Name = "" }));
            Assert.Equal("Error!", client.ViewHello(null));
            // A Request with Name unset gives a different result from an empty Name or a null
            // request.
            Assert.Equal("No MessageError!", client.ViewHello(new Request()));
        }

        [Fact]
        public void AddService()
        {
            Assert.Equal(5, client.AddService(new AddCalculator { First_Integer = 2, Second_Integer = 3 }));
            Assert.Equal(7, client.AddService(new AddCalculator { First_Integer = 0, Second_Integer = 7 }));
        }
    }
}
