/*
 * Checks the WP7ModelContainer model against the in-memory store. Two containers built on one
 * connection string see the same rows, keys are assigned at SaveChanges, and a null in a required
 * string throws ConstraintException.
 */
using System;
using System.Data;
using System.Linq;
using WP7Host.Web;
using Xunit;

namespace NMessenger.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SavedRowsAreReadBackWithIdsByANewContainer()
        {
            // A new Guid gives this test a store of its own, so the keys start at 1 whatever other
            // tests have saved.
            string connection = "name=" + Guid.NewGuid();
            var now = DateTime.Now;
            using (var container = new WP7ModelContainer(connection))
            {
                var uri = WP7UriList.CreateWP7UriList(0, "kim", "http://push/1", now, now, true);
                container.AddToWP7UriListSet(uri);
                container.SaveChanges();
                // uri.Id is read after the first SaveChanges, once the store has changed it from 0
                // to 1, so the history row links to 1.
                container.AddToWP7HistorySet(WP7History.CreateWP7History(0, "C1", "toast", now, now, true, uri.Id));
                container.SaveChanges();
            }
            using (var container = new WP7ModelContainer(connection))
            {
                var uri = container.WP7UriListSet.Single();
                Assert.Equal(new object[] { 1, "kim", "http://push/1", now, true }, new object[] { uri.Id, uri.UserName, uri.ChannelUri, uri.RegDT, uri.UseBT });
                var history = container.WP7HistorySet.Single();
                Assert.Equal(new object[] { 1, "C1", "toast", uri.Id }, new object[] { history.Id, history.Code, history.Action, history.WP7UriListId });
            }
        }

        [Fact]
        public void RequiredStringsRefuseNull()
        {
            Assert.Throws<ConstraintException>(() => WP7UriList.CreateWP7UriList(0, null, "http://push/1", DateTime.Now, DateTime.Now, true));
            // Setting a required property also checks for null, not only the Create factory.
            Assert.Throws<ConstraintException>(() => new WP7History().Action = null);
        }
    }
}
