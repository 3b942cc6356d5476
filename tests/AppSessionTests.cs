/*
 * Checks that SetData keeps the very lists it is given, so items the caller adds later show
 * through Results and Logs, and that it moves LastUpdate forward.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataTakesBothListsByReferenceAndMovesLastUpdateOn()
        {
            var session = new AppSession("c", "n", new AppSettings());
            var before = session.LastUpdate;
            var results = new List<Lead>();
            var logs = new List<Log>();
            // The pause lets the clock advance, so LastUpdate can be strictly later.
            Thread.Sleep(20);

            session.SetData(results, logs);
            results.Add(new Lead());
            logs.Add(new Log());

            Assert.Same(results, session.Results);
            Assert.Single(session.Results);
            Assert.Single(session.Logs);
            Assert.True(session.LastUpdate > before);
        }
    }
}
