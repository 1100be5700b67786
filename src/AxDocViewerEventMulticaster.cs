/*
 * Receives the viewer's COM event callbacks and forwards each one to the AxDocViewer wrapper that
 * created it. Every callback packs its arguments into an event-args object and calls the matching
 * Raise method on the parent, passing the parent as sender, so .NET handlers see the wrapper
 * control rather than this sink.
 */
using System.Runtime.InteropServices;
using System;

namespace AxDocViewerLib
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented _DDocViewerEvents interface, not
    /// a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDocViewerEventMulticaster : DocViewerLib._DDocViewerEvents
    {
        /// <summary>
        /// Set once by the constructor and used by every callback, so it must be non-null before
        /// any event fires.
        /// </summary>
        private AxDocViewer parent;

        public AxDocViewerEventMulticaster(AxDocViewer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Callbacks without arguments send a fresh empty EventArgs each time.
        /// </summary>
        public virtual void DocumentLoaded()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDocumentLoaded(parent, e);
        }


        public virtual void DocumentClosed()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDocumentClosed(parent, e);
        }


        /// <summary>
        /// The page number, id and data pass through unchanged, in the order COM supplied them.
        /// </summary>
        public virtual void AnnotCreated(Int16 pageNumber, String annotId, String data)
        {
            _DDocViewerEvents_AnnotCreatedEvent e = new _DDocViewerEvents_AnnotCreatedEvent(pageNumber, annotId, data);
            parent.RaiseOnAnnotCreated(parent, e);
        }


        public virtual void AnnotRemoved(Int16 pageNumber, String annotId)
        {
            _DDocViewerEvents_AnnotRemovedEvent e = new _DDocViewerEvents_AnnotRemovedEvent(pageNumber, annotId);
            parent.RaiseOnAnnotRemoved(parent, e);
        }


        public virtual void AnnotUpdated(Int16 pageNumber, String annotId, String oldData, String newData)
        {
            _DDocViewerEvents_AnnotUpdatedEvent e = new _DDocViewerEvents_AnnotUpdatedEvent(pageNumber, annotId, oldData, newData);
            parent.RaiseOnAnnotUpdated(parent, e);
        }


        public virtual void PrintBegin()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnPrintBegin(parent, e);
        }


        public virtual void PrintEnd()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnPrintEnd(parent, e);
        }


        /// <summary>
        /// Both Int16 progress values are forwarded as received, with no range check against each
        /// other.
        /// </summary>
        public virtual void PrintProcess(Int16 current, Int16 count)
        {
            _DDocViewerEvents_PrintProcessEvent e = new _DDocViewerEvents_PrintProcessEvent(current, count);
            parent.RaiseOnPrintProcess(parent, e);
        }


        public virtual void PrintError(String error)
        {
            _DDocViewerEvents_PrintErrorEvent e = new _DDocViewerEvents_PrintErrorEvent(error);
            parent.RaiseOnPrintError(parent, e);
        }


        public virtual void Initializated()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnInitializated(parent, e);
        }


        public virtual void PageChanged(Int16 oldNumber, Int16 newNumber)
        {
            _DDocViewerEvents_PageChangedEvent e = new _DDocViewerEvents_PageChangedEvent(oldNumber, newNumber);
            parent.RaiseOnPageChanged(parent, e);
        }


        /// <summary>
        /// The command number is forwarded without interpretation.
        /// </summary>
        public virtual void CustomCommand(Int16 nCommand)
        {
            _DDocViewerEvents_CustomCommandEvent e = new _DDocViewerEvents_CustomCommandEvent(nCommand);
            parent.RaiseOnCustomCommand(parent, e);
        }

	}
}
