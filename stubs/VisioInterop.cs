// Stand-in for Visio's interop assemblies (Microsoft.Office.Interop.Visio and
// Microsoft.Office.Interop.VisOcx), which no package registry serves. It holds only
// the types and members that AxDrawingControl and its event classes name, so that the
// library builds and its event and property code runs without Visio. Where Visio is
// installed (Windows), the real interop assemblies take its place.
namespace Microsoft.Office.Interop.Visio
{
    /// <summary>
    /// Document has no members here, unlike Visio's interop, where it is a COM interface with
    /// members such as Pages; every other Visio type in this namespace is empty in the same way, so
    /// code can pass these objects along but can read nothing from them.
    /// </summary>
    public class Document
    {
    }

    public class Window
    {
    }

    public class Style
    {
    }

    public class Master
    {
    }

    public class Page
    {
    }

    public class Shape
    {
    }

    public class Selection
    {
    }

    public class MSGWrap
    {
    }

    public class DataRecordset
    {
    }

    /// <summary>
    /// VisPageSizingBehaviors has no named values in this stub, unlike Visio's enum, which names
    /// each sizing behavior.
    /// </summary>
    public enum VisPageSizingBehaviors
    {
    }
}

namespace Microsoft.Office.Interop.VisOcx
{
    using Microsoft.Office.Interop.Visio;

    /// <summary>
    /// The drawing control's own interface, as AxDrawingControl uses it.
    /// </summary>
    public interface IDrawingControl
    {
        Document Document { get; }

        Window Window { get; }

        string Src { get; set; }

        string HostID { get; set; }

        bool NegotiateMenus { get; set; }

        bool NegotiateToolbars { get; set; }

        VisPageSizingBehaviors PageSizingBehavior { get; set; }

        short ShutdownBehavior { get; set; }
    }

    /// <summary>
    /// The drawing control's event interface: one method per event.
    /// </summary>
    public interface EVisOcx
    {
        void DocumentOpened(Document doc);
        void DocumentCreated(Document doc);
        void DocumentSaved(Document doc);
        void DocumentSavedAs(Document doc);
        void DocumentChanged(Document doc);
        void BeforeDocumentClose(Document doc);
        void StyleAdded(Style style);
        void StyleChanged(Style style);
        void BeforeStyleDelete(Style style);
        void MasterAdded(Master master);
        void MasterChanged(Master master);
        void BeforeMasterDelete(Master master);
        void PageAdded(Page page);
        void PageChanged(Page page);
        void BeforePageDelete(Page page);
        void ShapeAdded(Shape shape);
        void BeforeSelectionDelete(Selection selection);
        void RunModeEntered(Document doc);
        void DesignModeEntered(Document doc);
        void BeforeDocumentSave(Document doc);
        void BeforeDocumentSaveAs(Document doc);
        bool QueryCancelDocumentClose(Document doc);
        void DocumentCloseCanceled(Document doc);
        bool QueryCancelStyleDelete(Style style);
        void StyleDeleteCanceled(Style style);
        bool QueryCancelMasterDelete(Master master);
        void MasterDeleteCanceled(Master master);
        bool QueryCancelPageDelete(Page page);
        void PageDeleteCanceled(Page page);
        void ShapeParentChanged(Shape shape);
        void BeforeShapeTextEdit(Shape shape);
        void ShapeExitedTextEdit(Shape shape);
        bool QueryCancelSelectionDelete(Selection selection);
        void SelectionDeleteCanceled(Selection selection);
        bool QueryCancelUngroup(Selection selection);
        void UngroupCanceled(Selection selection);
        bool QueryCancelConvertToGroup(Selection selection);
        void ConvertToGroupCanceled(Selection selection);
        void SelectionChanged(Window window);
        void BeforeWindowClosed(Window window);
        void WindowActivated(Window window);
        void BeforeWindowSelDelete(Window window);
        void BeforeWindowPageTurn(Window window);
        void WindowTurnedToPage(Window window);
        void WindowChanged(Window window);
        void ViewChanged(Window window);
        bool QueryCancelWindowClose(Window window);
        void WindowCloseCanceled(Window window);
        bool OnKeystrokeMessageForAddon(MSGWrap mSG);
        void MouseDown(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        void MouseMove(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        void MouseUp(int button, int keyButtonState, double x, double y, ref bool cancelDefault);
        void KeyDown(int keyCode, int keyButtonState, ref bool cancelDefault);
        void KeyPress(int keyAscii, ref bool cancelDefault);
        void KeyUp(int keyCode, int keyButtonState, ref bool cancelDefault);
        bool QueryCancelGroup(Selection selection);
        void GroupCanceled(Selection selection);
        void ShapeDataGraphicChanged(Shape shape);
        void BeforeDataRecordsetDelete(DataRecordset dataRecordset);
        void DataRecordsetAdded(DataRecordset dataRecordset);
        void AfterRemoveHiddenInformation(Document doc);
    }
}
