/*
 * Implements the client's SOAP contract on the server side. Each Begin method does all of its work
 * synchronously inside Answer.Begin, which returns an already completed task, and each End method
 * unwraps that task. The two Get operations read a whole entity set from a new WP7ModelContainer
 * and copy each row into a contract object. SubmitChanges applies each change set entry to one
 * container, saves once, then writes the stored rows back into the same entries so the caller sees
 * the keys that were assigned. Any exception raised while answering reaches the client as a
 * FaultException carrying a DomainServiceFault.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Contract = NMessenger.WP7ServiceReference;

namespace WP7Host.Web
{
    // Serves WP7ModelContainer through the contract that the client reference holds.
    public class WP7DomainService : Contract.WP7DomainServiceSoap
    {
        public IAsyncResult BeginGetWP7HistorySet(Contract.GetWP7HistorySetRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () =>
            {
                using (WP7ModelContainer container = new WP7ModelContainer())
                {
                    // ToArray forces the lazy Select to run while the container is still open;
                    // TotalCount is simply the number of rows, since nothing is paged.
                    Contract.WP7History[] rows = container.WP7HistorySet.Select(ToContract).ToArray();
                    return new Contract.GetWP7HistorySetResponse { GetWP7HistorySetResult = new Contract.QueryResultOfWP7History { RootResults = rows, TotalCount = rows.Length } };
                }
            });
        }

        public Contract.GetWP7HistorySetResponse EndGetWP7HistorySet(IAsyncResult result)
        {
            return Answer.End<Contract.GetWP7HistorySetResponse>(result);
        }

        public IAsyncResult BeginGetWP7UriListSet(Contract.GetWP7UriListSetRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () =>
            {
                using (WP7ModelContainer container = new WP7ModelContainer())
                {
                    Contract.WP7UriList[] rows = container.WP7UriListSet.Select(ToContract).ToArray();
                    return new Contract.GetWP7UriListSetResponse { GetWP7UriListSetResult = new Contract.QueryResultOfWP7UriList { RootResults = rows, TotalCount = rows.Length } };
                }
            });
        }

        public Contract.GetWP7UriListSetResponse EndGetWP7UriListSet(IAsyncResult result)
        {
            return Answer.End<Contract.GetWP7UriListSetResponse>(result);
        }

        public IAsyncResult BeginSubmitChanges(Contract.SubmitChangesRequest request, AsyncCallback callback, object asyncState)
        {
            return Answer.Begin(callback, asyncState, () =>
            {
                using (WP7ModelContainer container = new WP7ModelContainer())
                {
                    // ToArray applies every entry before SaveChanges, in order. If any entry
                    // throws, for example Single finding no stored row for an Update or Delete,
                    // SaveChanges is never reached and no entry of the batch is saved.
                    object[] rows = request.changeSet.Select(entry => Apply(container, entry)).ToArray();
                    container.SaveChanges();
                    // rows[i] matches changeSet[i] because Select keeps the order. After
                    // SaveChanges, inserted rows hold the key the store gave them; with the
                    // in-memory store, a WP7UriList sent with Id 0 into an empty set comes back
                    // with Id 1.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        WP7UriList uri = rows[i] as WP7UriList;
                        // Anything that is not a WP7UriList is taken as a WP7History. Deleted rows
                        // are copied too, with their last values.
                        request.changeSet[i].Entity = uri != null ? (object)ToContract(uri) : ToContract((WP7History)rows[i]);
                    }
                    // The response reuses the request's array, so each entry keeps its Id and
                    // Operation and only Entity is replaced.
                    return new Contract.SubmitChangesResponse { SubmitChangesResult = request.changeSet };
                }
            });
        }

        public Contract.SubmitChangesResponse EndSubmitChanges(IAsyncResult result)
        {
            return Answer.End<Contract.SubmitChangesResponse>(result);
        }

        /// <summary>
        /// Maps one entry onto the container and returns the server-side entity it touched: a new
        /// entity for Insert, otherwise the stored row with the same Id. An entity that is not a
        /// WP7UriList is cast to WP7History, so any other type throws InvalidCastException and
        /// faults the whole call. An operation other than Insert, Update or Delete still looks the
        /// row up, but changes nothing.
        /// </summary>
        private static object Apply(WP7ModelContainer container, Contract.ChangeSetEntry entry)
        {
            Contract.WP7UriList uri = entry.Entity as Contract.WP7UriList;
            if (uri != null)
            {
                if (entry.Operation == Contract.DomainOperation.Insert)
                {
                    // The client's Id is passed through as the key; the callers shown send 0 and
                    // get back a key assigned by the store.
                    WP7UriList added = WP7UriList.CreateWP7UriList(uri.Id, uri.UserName, uri.ChannelUri, uri.RegDT, uri.UptDT, uri.UseBT);
                    container.AddToWP7UriListSet(added);
                    return added;
                }
                // Single throws when no stored row has this Id, and Answer turns that exception
                // into a fault.
                WP7UriList row = container.WP7UriListSet.Single(r => r.Id == uri.Id);
                if (entry.Operation == Contract.DomainOperation.Update)
                {
                    // Update copies every field except Id, so the stored row becomes exactly the
                    // client's copy.
                    row.UserName = uri.UserName;
                    row.ChannelUri = uri.ChannelUri;
                    row.RegDT = uri.RegDT;
                    row.UptDT = uri.UptDT;
                    row.UseBT = uri.UseBT;
                }
                else if (entry.Operation == Contract.DomainOperation.Delete)
                {
                    // Delete only marks the row; the row leaves the store at SaveChanges.
                    container.DeleteObject(row);
                }
                return row;
            }
            Contract.WP7History history = (Contract.WP7History)entry.Entity;
            if (entry.Operation == Contract.DomainOperation.Insert)
            {
                WP7History added = WP7History.CreateWP7History(history.Id, history.Code, history.Action, history.RegDT, history.UptDT, history.UseBT, history.WP7UriListId);
                container.AddToWP7HistorySet(added);
                return added;
            }
            WP7History stored = container.WP7HistorySet.Single(r => r.Id == history.Id);
            if (entry.Operation == Contract.DomainOperation.Update)
            {
                stored.Code = history.Code;
                stored.Action = history.Action;
                stored.RegDT = history.RegDT;
                stored.UptDT = history.UptDT;
                stored.UseBT = history.UseBT;
                stored.WP7UriListId = history.WP7UriListId;
            }
            else if (entry.Operation == Contract.DomainOperation.Delete)
            {
                container.DeleteObject(stored);
            }
            return stored;
        }

        /// <summary>
        /// Copies the entity's fields into a new contract object, and that object is what gets
        /// serialized back to the client.
        /// </summary>
        private static Contract.WP7UriList ToContract(WP7UriList row)
        {
            return new Contract.WP7UriList { Id = row.Id, UserName = row.UserName, ChannelUri = row.ChannelUri, RegDT = row.RegDT, UptDT = row.UptDT, UseBT = row.UseBT };
        }

        private static Contract.WP7History ToContract(WP7History row)
        {
            return new Contract.WP7History { Id = row.Id, Code = row.Code, Action = row.Action, RegDT = row.RegDT, UptDT = row.UptDT, UseBT = row.UseBT, WP7UriListId = row.WP7UriListId };
        }
    }

    // Begin answers at once with a completed task and calls the callback; End returns the answer or raises
    // the failure as the contract's DomainServiceFault.
    internal static class Answer
    {
        /// <summary>
        /// answer runs on the calling thread before Begin returns. The task that is handed to the
        /// callback and returned is already complete, and it carries asyncState as its AsyncState,
        /// as the IAsyncResult pattern expects.
        /// </summary>
        internal static IAsyncResult Begin<T>(AsyncCallback callback, object asyncState, Func<T> answer)
        {
            TaskCompletionSource<T> source = new TaskCompletionSource<T>(asyncState);
            try
            {
                source.SetResult(answer());
            }
            catch (Exception e)
            {
                // Only the message survives: e.Message becomes both the ErrorMessage and the fault
                // reason, and the original exception type and stack trace are dropped.
                source.SetException(new FaultException<Contract.DomainServiceFault>(new Contract.DomainServiceFault { ErrorMessage = e.Message }, e.Message));
            }
            if (callback != null)
            {
                // The callback runs before Begin returns, so a caller cannot count on holding the
                // IAsyncResult before its callback fires.
                callback(source.Task);
            }
            return source.Task;
        }

        internal static T End<T>(IAsyncResult result)
        {
            // GetAwaiter().GetResult() rethrows the stored FaultException itself, where Result
            // would wrap it in an AggregateException. The cast fails if result did not come from
            // Begin with the same T.
            return ((Task<T>)result).GetAwaiter().GetResult();
        }
    }
}
