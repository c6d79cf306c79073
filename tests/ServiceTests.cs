/*
 * Runs the real service types over BasicHttpBinding on localhost and calls them through the
 * generated clients. Hosts is an xUnit class fixture, so one pair of hosts serves every test in
 * ServiceTests and is closed after the last one. Event-based calls are awaited by subscribing
 * through Completed before starting the call. Assertions look for each test's own rows rather than
 * exact counts, since rows saved by other tests may be in the same sets.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading.Tasks;
using NMessenger.AuthenticationServiceReference;
using NMessenger.WP7ServiceReference;
using WP7Host.Web;
using Xunit;
using ChangeSetEntry = NMessenger.WP7ServiceReference.ChangeSetEntry;
using DomainOperation = NMessenger.WP7ServiceReference.DomainOperation;
using DomainServiceFault = NMessenger.WP7ServiceReference.DomainServiceFault;
using SubmitChangesRequest = NMessenger.WP7ServiceReference.SubmitChangesRequest;
using WP7History = NMessenger.WP7ServiceReference.WP7History;
using WP7UriList = NMessenger.WP7ServiceReference.WP7UriList;

namespace NMessenger.Tests
{
    // Hosts the domain service and the sign-in stand-in on a free localhost port.
    public sealed class Hosts : IDisposable
    {
        public readonly string Address;
        private readonly ServiceHost domainService = new ServiceHost(typeof(WP7DomainService));
        private readonly ServiceHost authenticationService = new ServiceHost(typeof(AuthenticationService));

        public Hosts()
        {
            // Port 0 makes the operating system pick a free loopback port; the port is read, then
            // released so the service hosts can listen on it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            // Endpoints are added in code, so these hosts need no configuration. Each service gets
            // its own path under one base address, which ServiceTests rebuilds to reach them.
            domainService.AddServiceEndpoint(typeof(WP7DomainServiceSoap), new BasicHttpBinding(), Address + "WP7DomainService");
            authenticationService.AddServiceEndpoint(typeof(AuthenticationServiceSoap), new BasicHttpBinding(), Address + "AuthenticationService");
            domainService.Open();
            authenticationService.Open();
        }

        public void Dispose()
        {
            domainService.Close();
            authenticationService.Close();
        }
    }

    public class ServiceTests : IClassFixture<Hosts>
    {
        private readonly WP7DomainServiceSoapClient client;
        private readonly string address;

        /// <summary>
        /// xUnit passes in the shared fixture but makes a new ServiceTests instance, and so a new
        /// client, for each test, so tests never share the client's event handlers.
        /// </summary>
        public ServiceTests(Hosts hosts)
        {
            address = hosts.Address;
            client = new WP7DomainServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(address + "WP7DomainService"));
        }

        /// <summary>
        /// Returns a task that completes with the first event args raised. Subscribing must happen
        /// before the call starts, and the handler is never removed. A failed call does not fault
        /// the task; the failure sits in the args' Error, and reading the args' Result rethrows it.
        /// </summary>
        private static Task<T> Completed<T>(Action<EventHandler<T>> subscribe) where T : AsyncCompletedEventArgs
        {
            TaskCompletionSource<T> source = new TaskCompletionSource<T>();
            subscribe((sender, e) => source.TrySetResult(e));
            return source.Task;
        }

        /// <summary>
        /// A service fault makes Result throw TargetInvocationException here, which fails the
        /// calling test.
        /// </summary>
        private async Task<ChangeSetEntry[]> Submit(params ChangeSetEntry[] changeSet)
        {
            Task<SubmitChangesCompletedEventArgs> done = Completed<SubmitChangesCompletedEventArgs>(h => client.SubmitChangesCompleted += h);
            client.SubmitChangesAsync(new SubmitChangesRequest { changeSet = changeSet });
            return (await done).Result.SubmitChangesResult;
        }

        /// <summary>
        /// The domain service never reads the entry Id, so two entries with Id 1 in one change set
        /// are accepted.
        /// </summary>
        private static ChangeSetEntry Entry(DomainOperation operation, object entity)
        {
            return new ChangeSetEntry { Id = 1, Operation = operation, Entity = entity };
        }

        /// <summary>
        /// Id stays 0, so an insert lets the store choose the key.
        /// </summary>
        private static WP7UriList Uri(string user, string channel)
        {
            return new WP7UriList { UserName = user, ChannelUri = channel, RegDT = DateTime.Now, UptDT = DateTime.Now, UseBT = true };
        }

        [Fact]
        public async Task ListsTheStoredUriList()
        {
            // Writes through a container directly, bypassing the service. The hosts run in this
            // test process, so the service's own container must see this saved row.
            using (WP7ModelContainer container = new WP7ModelContainer())
            {
                container.AddToWP7UriListSet(WP7Host.Web.WP7UriList.CreateWP7UriList(0, "list", "http://push/list", DateTime.Now, DateTime.Now, true));
                container.SaveChanges();
            }
            Task<GetWP7UriListSetCompletedEventArgs> done = Completed<GetWP7UriListSetCompletedEventArgs>(h => client.GetWP7UriListSetCompleted += h);
            client.GetWP7UriListSetAsync(new GetWP7UriListSetRequest());
            QueryResultOfWP7UriList result = (await done).Result.GetWP7UriListSetResult;
            // The service sets TotalCount to the array length, so these two always agree.
            Assert.Equal(result.TotalCount, result.RootResults.Length);
            Assert.Contains(result.RootResults, r => r.UserName == "list" && r.ChannelUri == "http://push/list" && r.Id > 0);
        }

        [Fact]
        public async Task ListsTheStoredHistory()
        {
            using (WP7ModelContainer container = new WP7ModelContainer())
            {
                container.AddToWP7HistorySet(WP7Host.Web.WP7History.CreateWP7History(0, "listed", "tile", DateTime.Now, DateTime.Now, false, 7));
                container.SaveChanges();
            }
            Task<GetWP7HistorySetCompletedEventArgs> done = Completed<GetWP7HistorySetCompletedEventArgs>(h => client.GetWP7HistorySetCompleted += h);
            client.GetWP7HistorySetAsync(new GetWP7HistorySetRequest());
            QueryResultOfWP7History result = (await done).Result.GetWP7HistorySetResult;
            Assert.Equal(result.TotalCount, result.RootResults.Length);
            Assert.Contains(result.RootResults, r => r.Code == "listed" && r.Action == "tile" && r.WP7UriListId == 7 && r.Id > 0);
        }

        [Fact]
        public async Task SubmitChangesInsertsUpdatesAndDeletes()
        {
            // The inserted entity comes back with its assigned Id, which the update and the
            // history row then reuse.
            WP7UriList uri = (WP7UriList)(await Submit(Entry(DomainOperation.Insert, Uri("lee", "http://push/a"))))[0].Entity;
            Assert.True(uri.Id > 0);
            uri.ChannelUri = "http://push/b";
            // Both entries travel in one call. stored[1] is the history insert because the
            // response keeps the request's order.
            ChangeSetEntry[] stored = await Submit(Entry(DomainOperation.Update, uri),
                Entry(DomainOperation.Insert, new WP7History { Code = "C", Action = "toast", RegDT = DateTime.Now, UptDT = DateTime.Now, WP7UriListId = uri.Id }));
            WP7History history = (WP7History)stored[1].Entity;
            Assert.True(history.Id > 0);
            // Only the history object's Id is used to find the row to delete.
            await Submit(Entry(DomainOperation.Delete, history));
            using (WP7ModelContainer container = new WP7ModelContainer())
            {
                Assert.Equal("http://push/b", container.WP7UriListSet.Single(r => r.Id == uri.Id).ChannelUri);
                Assert.DoesNotContain(container.WP7HistorySet, r => r.Id == history.Id);
            }
        }

        [Fact]
        public async Task SubmitChangesOfAnUnknownIdFaultsAndStoresNothing()
        {
            // int.MaxValue is an Id no row has, so Apply throws on the Delete after it has already
            // applied the Insert. SaveChanges is never reached, so the insert must not be stored.
            WP7UriList unknown = Uri("nobody", "http://push/none");
            unknown.Id = int.MaxValue;
            Task<SubmitChangesCompletedEventArgs> done = Completed<SubmitChangesCompletedEventArgs>(h => client.SubmitChangesCompleted += h);
            client.SubmitChangesAsync(new SubmitChangesRequest { changeSet = new[] { Entry(DomainOperation.Insert, Uri("partial", "http://push/p")), Entry(DomainOperation.Delete, unknown) } });
            // The failure arrives as the event args' Error, typed with the contract's
            // DomainServiceFault as built by Answer.Begin.
            Assert.IsType<FaultException<DomainServiceFault>>((await done).Error);
            using (WP7ModelContainer container = new WP7ModelContainer())
            {
                Assert.DoesNotContain(container.WP7UriListSet, r => r.UserName == "partial");
            }
        }

        [Fact]
        public async Task OpensAndCloses()
        {
            // Once closed, this client cannot be used again, which does no harm because each test
            // has its own client.
            Task<AsyncCompletedEventArgs> opened = Completed<AsyncCompletedEventArgs>(h => client.OpenCompleted += h);
            client.OpenAsync();
            Assert.Null((await opened).Error);
            Assert.Equal(CommunicationState.Opened, client.State);
            Task<AsyncCompletedEventArgs> closed = Completed<AsyncCompletedEventArgs>(h => client.CloseCompleted += h);
            client.CloseAsync();
            Assert.Null((await closed).Error);
            Assert.Equal(CommunicationState.Closed, client.State);
        }

        [Fact]
        public void CookieContainerNeedsACookieManager()
        {
            // A new BasicHttpBinding leaves AllowCookies false, and the test expects no container
            // by default and InvalidOperationException when a container is set.
            Assert.Null(client.CookieContainer);
            Assert.Throws<InvalidOperationException>(() => client.CookieContainer = new CookieContainer());
        }

        [Fact]
        public async Task SignsInReadsTheUserAndSignsOut()
        {
            // Task.Factory.FromAsync wraps each Begin/End pair into an awaitable task. The channel
            // uses the binding and address built in code, not configuration.
            ChannelFactory<AuthenticationServiceSoap> factory = new ChannelFactory<AuthenticationServiceSoap>(new BasicHttpBinding(), address + "AuthenticationService");
            AuthenticationServiceSoap service = factory.CreateChannel();
            // An empty password must be refused with no users, while the next call with a
            // non-empty one signs in.
            LoginResponse failed = await Task.Factory.FromAsync(service.BeginLogin, service.EndLogin, new LoginRequest { userName = "park", password = "" }, null);
            Assert.Empty(failed.LoginResult.RootResults);
            LoginResponse login = await Task.Factory.FromAsync(service.BeginLogin, service.EndLogin, new LoginRequest { userName = "park", password = "secret" }, null);
            Assert.Equal("park", login.LoginResult.RootResults.Single().Name);
            GetUserResponse user = await Task.Factory.FromAsync(service.BeginGetUser, service.EndGetUser, new GetUserRequest(), null);
            Assert.Equal("park", user.GetUserResult.RootResults.Single().Name);
            NMessenger.AuthenticationServiceReference.ChangeSetEntry entry = new NMessenger.AuthenticationServiceReference.ChangeSetEntry { Id = 3, Operation = NMessenger.AuthenticationServiceReference.DomainOperation.Update, Entity = new User { Name = "park" } };
            NMessenger.AuthenticationServiceReference.SubmitChangesResponse submitted = await Task.Factory.FromAsync(service.BeginSubmitChanges, service.EndSubmitChanges, new NMessenger.AuthenticationServiceReference.SubmitChangesRequest { changeSet = new[] { entry } }, null);
            Assert.Equal("park", ((User)submitted.SubmitChangesResult.Single().Entity).Name);
            LogoutResponse logout = await Task.Factory.FromAsync(service.BeginLogout, service.EndLogout, new LogoutRequest(), null);
            Assert.Equal("", logout.LogoutResult.RootResults.Single().Name);
            // After logout, GetUser falls back to the anonymous user with an empty name.
            user = await Task.Factory.FromAsync(service.BeginGetUser, service.EndGetUser, new GetUserRequest(), null);
            Assert.Equal("", user.GetUserResult.RootResults.Single().Name);
            factory.Close();
        }
    }
}
