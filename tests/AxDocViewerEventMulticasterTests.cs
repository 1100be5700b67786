/*
 * Drives the multicaster directly through the COM event interface and checks that the wrapper's
 * handlers fire.
 */
using System.Collections.Generic;
using Xunit;

namespace AxDocViewerLib
{
    public class AxDocViewerEventMulticasterTests
    {
        [Fact]
        public void ForwardsEventsToTheWrapper()
        {
            var viewer = new AxDocViewer();
            var seen = new List<object>();
            viewer.DocumentLoaded += (s, e) => seen.Add(s);
            viewer.AnnotUpdated += (s, e) => seen.AddRange([s, e.pageNumber, e.annotId, e.oldData, e.newData]);
            DocViewerLib._DDocViewerEvents sink = new AxDocViewerEventMulticaster(viewer);

            sink.DocumentLoaded();
            sink.AnnotUpdated(3, "a1", "old", "new");
            // PrintEnd has no handler, so it adds nothing; both handlers must get the viewer as
            // sender.
            sink.PrintEnd();

            Assert.Equal([viewer, viewer, (short)3, "a1", "old", "new"], seen);
        }
    }
}
