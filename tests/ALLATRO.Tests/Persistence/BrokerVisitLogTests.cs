/*
 * Checks that BrokerVisitLogManager gathers visits in memory and, once a batch is full, saves it
 * on another thread, by polling the store until the last record appears.
 */
using System;
using System.Threading;
using ALLATRO.Persistence;
using Xunit;

namespace ALLATRO.Tests.Persistence
{
    /// <summary>028 BrokerVisitLogManager: visits are batched and the full batch is saved in the background.</summary>
    public class BrokerVisitLogTests
    {
        [Fact]
        public void AFullBatchOfNewKeysIsSavedInTheBackground()
        {
            // A random prefix keeps the keys new in a shared database, so AccessCount 1 means
            // exactly this run's single visit.
            string prefix = "K" + Guid.NewGuid().ToString("N").Substring(0, 12);
            for (int i = 0; i < 150; i++)
                BrokerVisitLogManager.Instance.Record(prefix + i, "Full" + i, "url" + i);

            BrokerVisitLog last = new BrokerVisitLog();
            // Polls up to 100 times at 100 ms, about 10 seconds, because the save runs off the
            // test thread.
            for (int wait = 0; wait < 100 && !last.LoadFirstByKey(prefix + 149); wait++)
                Thread.Sleep(100);
            Assert.True(last.IsPersistent);
            Assert.Equal("Full149", last.AccessFullName);
            Assert.Equal(1, last.AccessCount);
        }
    }
}
