/*
 * Hosts a COM document viewer ActiveX control in Windows Forms and re-exposes its COM events as
 * .NET events. When AxHost asks for a sink, the control's _DDocViewerEvents connection point is
 * bound to a multicaster holding this wrapper. The multicaster's callbacks reach the internal
 * Raise methods, which fire the public events with small field-only argument classes.
 */
using System;
using System.Windows.Forms;

namespace AxDocViewerLib
{
    public class AxDocViewer : AxHost
    {
        /// <summary>
        /// Stays null until CreateSink runs, so DetachSink has to tolerate null.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost takes the control's CLSID as a string, read here from the GUID of the interop
        /// class.
        /// </summary>
        public AxDocViewer() : base(typeof(DocViewerLib.DocViewerClass).GUID.ToString())
        {
        }

        /// <summary>
        /// These argument-less notifications are raised with whatever EventArgs the multicaster
        /// passes.
        /// </summary>
        public event EventHandler DocumentLoaded, DocumentClosed, PrintBegin, PrintEnd, Initializated;
        public event EventHandler<_DDocViewerEvents_AnnotCreatedEvent> AnnotCreated;
        public event EventHandler<_DDocViewerEvents_AnnotRemovedEvent> AnnotRemoved;
        public event EventHandler<_DDocViewerEvents_AnnotUpdatedEvent> AnnotUpdated;
        public event EventHandler<_DDocViewerEvents_PrintProcessEvent> PrintProcess;
        public event EventHandler<_DDocViewerEvents_PrintErrorEvent> PrintError;
        public event EventHandler<_DDocViewerEvents_PageChangedEvent> PageChanged;
        public event EventHandler<_DDocViewerEvents_CustomCommandEvent> CustomCommand;

        /// <summary>
        /// Subscribes the multicaster for this wrapper to the live control's event interface; the
        /// cookie is kept so DetachSink can undo it.
        /// </summary>
        protected override void CreateSink() =>
            cookie = new ConnectionPointCookie(GetOcx(), new AxDocViewerEventMulticaster(this), typeof(DocViewerLib._DDocViewerEvents));

        /// <summary>
        /// If no sink was ever created, the cookie is null and nothing happens.
        /// </summary>
        protected override void DetachSink() => cookie?.Disconnect();

        /// <summary>
        /// Each Raise method passes sender and arguments through unchanged; with no handler
        /// attached, the null-conditional call does nothing instead of throwing.
        /// </summary>
        internal void RaiseOnDocumentLoaded(object sender, EventArgs e) => DocumentLoaded?.Invoke(sender, e);
        internal void RaiseOnDocumentClosed(object sender, EventArgs e) => DocumentClosed?.Invoke(sender, e);
        internal void RaiseOnAnnotCreated(object sender, _DDocViewerEvents_AnnotCreatedEvent e) => AnnotCreated?.Invoke(sender, e);
        internal void RaiseOnAnnotRemoved(object sender, _DDocViewerEvents_AnnotRemovedEvent e) => AnnotRemoved?.Invoke(sender, e);
        internal void RaiseOnAnnotUpdated(object sender, _DDocViewerEvents_AnnotUpdatedEvent e) => AnnotUpdated?.Invoke(sender, e);
        internal void RaiseOnPrintBegin(object sender, EventArgs e) => PrintBegin?.Invoke(sender, e);
        internal void RaiseOnPrintEnd(object sender, EventArgs e) => PrintEnd?.Invoke(sender, e);
        internal void RaiseOnPrintProcess(object sender, _DDocViewerEvents_PrintProcessEvent e) => PrintProcess?.Invoke(sender, e);
        internal void RaiseOnPrintError(object sender, _DDocViewerEvents_PrintErrorEvent e) => PrintError?.Invoke(sender, e);
        internal void RaiseOnInitializated(object sender, EventArgs e) => Initializated?.Invoke(sender, e);
        internal void RaiseOnPageChanged(object sender, _DDocViewerEvents_PageChangedEvent e) => PageChanged?.Invoke(sender, e);
        internal void RaiseOnCustomCommand(object sender, _DDocViewerEvents_CustomCommandEvent e) => CustomCommand?.Invoke(sender, e);
    }

    /// <summary>
    /// Primary-constructor parameters are copied into public fields that handlers read directly,
    /// for example e.annotId.
    /// </summary>
    public class _DDocViewerEvents_AnnotCreatedEvent(short pageNumber, string annotId, string data)
    {
        public short pageNumber = pageNumber;
        public string annotId = annotId, data = data;
    }

    public class _DDocViewerEvents_AnnotRemovedEvent(short pageNumber, string annotId)
    {
        public short pageNumber = pageNumber;
        public string annotId = annotId;
    }

    /// <summary>
    /// Holds both the previous and the new data, so handlers can compare them.
    /// </summary>
    public class _DDocViewerEvents_AnnotUpdatedEvent(short pageNumber, string annotId, string oldData, string newData)
    {
        public short pageNumber = pageNumber;
        public string annotId = annotId, oldData = oldData, newData = newData;
    }

    public class _DDocViewerEvents_PrintProcessEvent(short current, short count)
    {
        public short current = current, count = count;
    }

    public class _DDocViewerEvents_PrintErrorEvent(string error)
    {
        public string error = error;
    }

    public class _DDocViewerEvents_PageChangedEvent(short oldNumber, short newNumber)
    {
        public short oldNumber = oldNumber, newNumber = newNumber;
    }

    public class _DDocViewerEvents_CustomCommandEvent(short nCommand)
    {
        public short nCommand = nCommand;
    }
}
