// Stand-in for the DocViewer control's type library (its interop assembly comes with the control on Windows).
using System.Runtime.InteropServices;

namespace DocViewerLib
{
    public interface _DDocViewerEvents
    {
        void DocumentLoaded();
        void DocumentClosed();
        void AnnotCreated(short pageNumber, string annotId, string data);
        void AnnotRemoved(short pageNumber, string annotId);
        void AnnotUpdated(short pageNumber, string annotId, string oldData, string newData);
        void PrintBegin();
        void PrintEnd();
        void PrintProcess(short current, short count);
        void PrintError(string error);
        void Initializated();
        void PageChanged(short oldNumber, short newNumber);
        void CustomCommand(short nCommand);
    }

    /// <summary>
    /// Without ComImport, new gives a plain empty object in this stub; the imported coclass creates
    /// the COM control.
    /// </summary>
    [Guid("5c1e8a4d-3b27-4f6e-9d02-7a8f1c6b2e91")]
    public class DocViewerClass
    {
    }
}
