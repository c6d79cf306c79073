/*
 * Acts as a client of both services. It signs in through a channel built from configuration, then
 * uses the generated WP7DomainServiceSoapClient for the inserts and listings. Submit sends a
 * one-entry Insert change set, and Wait turns the client's event-based async calls into blocking
 * ones. The inserted WP7UriList is read back so that its store-assigned Id can link the history
 * row to it.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Threading.Tasks;
using NMessenger.AuthenticationServiceReference;
using NMessenger.WP7ServiceReference;
using ChangeSetEntry = NMessenger.WP7ServiceReference.ChangeSetEntry;
using DomainOperation = NMessenger.WP7ServiceReference.DomainOperation;
using SubmitChangesRequest = NMessenger.WP7ServiceReference.SubmitChangesRequest;

namespace NMessenger.Example
{
    // Signs in, registers a push channel URI and a history row for it, lists both sets and signs out:
    //   mono NMessenger.Example.exe USER PASSWORD CHANNEL_URI
    public static class Program
    {
        public static void Main(string[] args)
        {
            // "*" lets WCF take this contract's client endpoint from the configuration file.
            ChannelFactory<AuthenticationServiceSoap> factory = new ChannelFactory<AuthenticationServiceSoap>("*");
            AuthenticationServiceSoap authentication = factory.CreateChannel();
            // Calling EndLogin right after BeginLogin blocks until the reply arrives. An empty
            // RootResults means the credentials were refused. With fewer than three arguments,
            // IndexOutOfRangeException is thrown here or at args[2].
            LoginResponse login = authentication.EndLogin(authentication.BeginLogin(new LoginRequest { userName = args[0], password = args[1] }, null, null));
            if (login.LoginResult.RootResults.Length == 0)
            {
                Console.WriteLine("Sign-in failed for " + args[0]);
                return;
            }
            Console.WriteLine("Signed in as " + login.LoginResult.RootResults[0].Name);
            WP7DomainServiceSoapClient client = new WP7DomainServiceSoapClient();
            try
            {
                WP7UriList uri = new WP7UriList { UserName = args[0], ChannelUri = args[2], RegDT = DateTime.Now, UptDT = DateTime.Now, UseBT = true };
                // The returned entry's Entity is the stored row, so uri now holds the Id the
                // server assigned, which the history row below uses as WP7UriListId.
                uri = (WP7UriList)Submit(client, uri).Entity;
                Submit(client, new WP7History { Code = "Registered", Action = "toast", RegDT = DateTime.Now, UptDT = DateTime.Now, UseBT = true, WP7UriListId = uri.Id });
                // Reading Result on the completed event args rethrows a failed call as
                // TargetInvocationException, which the catch below unwraps.
                foreach (WP7UriList row in Wait<GetWP7UriListSetCompletedEventArgs>(h => client.GetWP7UriListSetCompleted += h, () => client.GetWP7UriListSetAsync(new GetWP7UriListSetRequest())).Result.GetWP7UriListSetResult.RootResults)
                {
                    Console.WriteLine("WP7UriList {0}: {1} {2} {3}", row.Id, row.UserName, row.ChannelUri, row.RegDT);
                }
                foreach (WP7History row in Wait<GetWP7HistorySetCompletedEventArgs>(h => client.GetWP7HistorySetCompleted += h, () => client.GetWP7HistorySetAsync(new GetWP7HistorySetRequest())).Result.GetWP7HistorySetResult.RootResults)
                {
                    Console.WriteLine("WP7History {0}: {1} {2} for WP7UriList {3} {4}", row.Id, row.Code, row.Action, row.WP7UriListId, row.RegDT);
                }
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine("Fault: " + e.InnerException.Message);
            }
            authentication.EndLogout(authentication.BeginLogout(new LogoutRequest(), null, null));
            Console.WriteLine("Signed out");
        }

        /// <summary>
        /// Sends entity as the only entry of an Insert change set and returns the entry the server
        /// sent back, whose Entity carries the stored values.
        /// </summary>
        private static ChangeSetEntry Submit(WP7DomainServiceSoapClient client, object entity)
        {
            ChangeSetEntry[] changeSet = { new ChangeSetEntry { Id = 0, Operation = DomainOperation.Insert, Entity = entity } };
            return Wait<SubmitChangesCompletedEventArgs>(h => client.SubmitChangesCompleted += h, () => client.SubmitChangesAsync(new SubmitChangesRequest { changeSet = changeSet })).Result.SubmitChangesResult[0];
        }

        /// <summary>
        /// Subscribes before starting so that a completion raised during start itself is not
        /// missed. Handlers stay attached to the client, and TrySetResult makes a later completion
        /// of the same event a no-op on an earlier, already finished wait.
        /// </summary>
        private static T Wait<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            TaskCompletionSource<T> done = new TaskCompletionSource<T>();
            EventHandler<T> handler = (sender, e) => done.TrySetResult(e);
            subscribe(handler);
            start();
            return done.Task.Result;
        }
    }
}
