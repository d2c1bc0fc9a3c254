/*
 * Pairs each Visio event with a small argument class and a handler delegate that takes (object
 * sender, argument). Most argument classes hold one public field with the Visio object involved,
 * such as a Document, Style, Master, Page, Shape, Selection, Window, DataRecordset or MSGWrap.
 * That field is filled by a one-parameter constructor that does nothing else. The six mouse and
 * key classes instead carry plain input values plus a writable cancelDefault flag. Delegates for
 * the QueryCancel events and the keystroke event return bool; every other delegate returns void.
 * No type here shares state with another or needs any order of calls: raising code builds the
 * argument, then invokes the matching delegate.
 */
using Microsoft.Office.Interop.Visio;

namespace AxMicrosoft.Office.Interop.VisOcx
{
    /// <summary>
    /// Carries the Document for the opened-document notification. Declaring a constructor removes
    /// the implicit parameterless one, so this class, like every class below, can only be built
    /// with its values supplied.
    /// </summary>
    public class EVisOcx_DocumentOpenedEvent
    {
        /// <summary>
        /// Public and not readonly, so any handler can replace the reference. When one multicast
        /// delegate is invoked once, every subscriber receives this same instance, so a replacement
        /// made by one handler is what the next handler sees.
        /// </summary>
        public Microsoft.Office.Interop.Visio.Document doc;
        /// <summary>
        /// Stores the reference as given with no null check, so a null Document reaches handlers
        /// unchanged, and a handler that calls through a null doc throws NullReferenceException.
        /// </summary>
        public EVisOcx_DocumentOpenedEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    /// <summary>
    /// Returns void, so subscribers can only observe the opened document. Nothing flows back to the
    /// raising code except through changes made to the argument's field.
    /// </summary>
    public delegate void EVisOcx_DocumentOpenedEventHandler(object sender, EVisOcx_DocumentOpenedEvent e);
    public class EVisOcx_DocumentCreatedEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DocumentCreatedEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_DocumentCreatedEventHandler(object sender, EVisOcx_DocumentCreatedEvent e);
    /// <summary>
    /// Differs from EVisOcx_DocumentSavedAsEvent only by type, since both hold just a Document. A
    /// handler meant to react to both a save and a save-as has to be attached to both delegate
    /// types.
    /// </summary>
    public class EVisOcx_DocumentSavedEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DocumentSavedEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_DocumentSavedEventHandler(object sender, EVisOcx_DocumentSavedEvent e);
    public class EVisOcx_DocumentSavedAsEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DocumentSavedAsEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_DocumentSavedAsEventHandler(object sender, EVisOcx_DocumentSavedAsEvent e);
    public class EVisOcx_DocumentChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DocumentChangedEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_DocumentChangedEventHandler(object sender, EVisOcx_DocumentChangedEvent e);
    /// <summary>
    /// Its delegate returns void, so unlike EVisOcx_QueryCancelDocumentCloseEventHandler,
    /// subscribers here have no bool result to hand back when a document is about to close.
    /// </summary>
    public class EVisOcx_BeforeDocumentCloseEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_BeforeDocumentCloseEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_BeforeDocumentCloseEventHandler(object sender, EVisOcx_BeforeDocumentCloseEvent e);
    /// <summary>
    /// The added, changed and before-delete style classes all carry only a Style. A handler can't
    /// tell which notification it got from the argument's contents; only the delegate type it is
    /// attached to tells them apart.
    /// </summary>
    public class EVisOcx_StyleAddedEvent
    {
        public Microsoft.Office.Interop.Visio.Style style;
        public EVisOcx_StyleAddedEvent(Microsoft.Office.Interop.Visio.Style style) { this.style = style; }
    }
    public delegate void EVisOcx_StyleAddedEventHandler(object sender, EVisOcx_StyleAddedEvent e);
    public class EVisOcx_StyleChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Style style;
        public EVisOcx_StyleChangedEvent(Microsoft.Office.Interop.Visio.Style style) { this.style = style; }
    }
    public delegate void EVisOcx_StyleChangedEventHandler(object sender, EVisOcx_StyleChangedEvent e);
    public class EVisOcx_BeforeStyleDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Style style;
        public EVisOcx_BeforeStyleDeleteEvent(Microsoft.Office.Interop.Visio.Style style) { this.style = style; }
    }
    public delegate void EVisOcx_BeforeStyleDeleteEventHandler(object sender, EVisOcx_BeforeStyleDeleteEvent e);
    /// <summary>
    /// Master notifications follow the same added, changed and before-delete layout as the style
    /// classes, each holding one Master in a field named master.
    /// </summary>
    public class EVisOcx_MasterAddedEvent
    {
        public Microsoft.Office.Interop.Visio.Master master;
        public EVisOcx_MasterAddedEvent(Microsoft.Office.Interop.Visio.Master master) { this.master = master; }
    }
    public delegate void EVisOcx_MasterAddedEventHandler(object sender, EVisOcx_MasterAddedEvent e);
    public class EVisOcx_MasterChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Master master;
        public EVisOcx_MasterChangedEvent(Microsoft.Office.Interop.Visio.Master master) { this.master = master; }
    }
    public delegate void EVisOcx_MasterChangedEventHandler(object sender, EVisOcx_MasterChangedEvent e);
    public class EVisOcx_BeforeMasterDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Master master;
        public EVisOcx_BeforeMasterDeleteEvent(Microsoft.Office.Interop.Visio.Master master) { this.master = master; }
    }
    public delegate void EVisOcx_BeforeMasterDeleteEventHandler(object sender, EVisOcx_BeforeMasterDeleteEvent e);
    /// <summary>
    /// Page notifications repeat that three-class layout with a Page field named page.
    /// </summary>
    public class EVisOcx_PageAddedEvent
    {
        public Microsoft.Office.Interop.Visio.Page page;
        public EVisOcx_PageAddedEvent(Microsoft.Office.Interop.Visio.Page page) { this.page = page; }
    }
    public delegate void EVisOcx_PageAddedEventHandler(object sender, EVisOcx_PageAddedEvent e);
    public class EVisOcx_PageChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Page page;
        public EVisOcx_PageChangedEvent(Microsoft.Office.Interop.Visio.Page page) { this.page = page; }
    }
    public delegate void EVisOcx_PageChangedEventHandler(object sender, EVisOcx_PageChangedEvent e);
    public class EVisOcx_BeforePageDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Page page;
        public EVisOcx_BeforePageDeleteEvent(Microsoft.Office.Interop.Visio.Page page) { this.page = page; }
    }
    public delegate void EVisOcx_BeforePageDeleteEventHandler(object sender, EVisOcx_BeforePageDeleteEvent e);
    public class EVisOcx_ShapeAddedEvent
    {
        public Microsoft.Office.Interop.Visio.Shape shape;
        public EVisOcx_ShapeAddedEvent(Microsoft.Office.Interop.Visio.Shape shape) { this.shape = shape; }
    }
    public delegate void EVisOcx_ShapeAddedEventHandler(object sender, EVisOcx_ShapeAddedEvent e);
    /// <summary>
    /// Holds the Selection itself, whereas EVisOcx_BeforeWindowSelDeleteEvent further down holds
    /// only a Window. Handlers of the two kinds therefore start from different objects.
    /// </summary>
    public class EVisOcx_BeforeSelectionDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_BeforeSelectionDeleteEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate void EVisOcx_BeforeSelectionDeleteEventHandler(object sender, EVisOcx_BeforeSelectionDeleteEvent e);
    /// <summary>
    /// The run-mode and design-mode classes both carry the Document whose mode changed, not any
    /// mode value. A handler learns which mode was entered only from which delegate type it is
    /// attached to.
    /// </summary>
    public class EVisOcx_RunModeEnteredEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_RunModeEnteredEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_RunModeEnteredEventHandler(object sender, EVisOcx_RunModeEnteredEvent e);
    public class EVisOcx_DesignModeEnteredEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DesignModeEnteredEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_DesignModeEnteredEventHandler(object sender, EVisOcx_DesignModeEnteredEvent e);
    public class EVisOcx_BeforeDocumentSaveEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_BeforeDocumentSaveEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_BeforeDocumentSaveEventHandler(object sender, EVisOcx_BeforeDocumentSaveEvent e);
    public class EVisOcx_BeforeDocumentSaveAsEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_BeforeDocumentSaveAsEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    public delegate void EVisOcx_BeforeDocumentSaveAsEventHandler(object sender, EVisOcx_BeforeDocumentSaveAsEvent e);
    /// <summary>
    /// First of the query-then-canceled pairs: this class goes with a bool-returning delegate, and
    /// EVisOcx_DocumentCloseCanceledEvent carries the same Document for the follow-up notification.
    /// </summary>
    public class EVisOcx_QueryCancelDocumentCloseEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_QueryCancelDocumentCloseEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    /// <summary>
    /// Returns bool. If several handlers share one multicast delegate and it is invoked directly,
    /// the call yields only the last handler's result. For example, handlers returning false,
    /// false, true produce true, so a raiser that must honour every answer has to walk
    /// GetInvocationList.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelDocumentCloseEventHandler(object sender, EVisOcx_QueryCancelDocumentCloseEvent e);
    public class EVisOcx_DocumentCloseCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_DocumentCloseCanceledEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    /// <summary>
    /// Returns void, unlike its query counterpart, so nothing a handler returns here can affect the
    /// raising code.
    /// </summary>
    public delegate void EVisOcx_DocumentCloseCanceledEventHandler(object sender, EVisOcx_DocumentCloseCanceledEvent e);
    public class EVisOcx_QueryCancelStyleDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Style style;
        public EVisOcx_QueryCancelStyleDeleteEvent(Microsoft.Office.Interop.Visio.Style style) { this.style = style; }
    }
    /// <summary>
    /// The last-handler-wins rule described for the document close query applies here too, and to
    /// every other bool-returning delegate here.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelStyleDeleteEventHandler(object sender, EVisOcx_QueryCancelStyleDeleteEvent e);
    public class EVisOcx_StyleDeleteCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Style style;
        public EVisOcx_StyleDeleteCanceledEvent(Microsoft.Office.Interop.Visio.Style style) { this.style = style; }
    }
    public delegate void EVisOcx_StyleDeleteCanceledEventHandler(object sender, EVisOcx_StyleDeleteCanceledEvent e);
    public class EVisOcx_QueryCancelMasterDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Master master;
        public EVisOcx_QueryCancelMasterDeleteEvent(Microsoft.Office.Interop.Visio.Master master) { this.master = master; }
    }
    /// <summary>
    /// Query delegate for master deletion. Its argument holds the Master but no flag field, so the
    /// bool return is the only answer a handler can give.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelMasterDeleteEventHandler(object sender, EVisOcx_QueryCancelMasterDeleteEvent e);
    public class EVisOcx_MasterDeleteCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Master master;
        public EVisOcx_MasterDeleteCanceledEvent(Microsoft.Office.Interop.Visio.Master master) { this.master = master; }
    }
    public delegate void EVisOcx_MasterDeleteCanceledEventHandler(object sender, EVisOcx_MasterDeleteCanceledEvent e);
    public class EVisOcx_QueryCancelPageDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Page page;
        public EVisOcx_QueryCancelPageDeleteEvent(Microsoft.Office.Interop.Visio.Page page) { this.page = page; }
    }
    /// <summary>
    /// Query delegate for page deletion. It follows the same bool-return, single-field pattern as
    /// the style and master queries.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelPageDeleteEventHandler(object sender, EVisOcx_QueryCancelPageDeleteEvent e);
    public class EVisOcx_PageDeleteCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Page page;
        public EVisOcx_PageDeleteCanceledEvent(Microsoft.Office.Interop.Visio.Page page) { this.page = page; }
    }
    public delegate void EVisOcx_PageDeleteCanceledEventHandler(object sender, EVisOcx_PageDeleteCanceledEvent e);
    /// <summary>
    /// The shape classes from here to the text-edit pair each hold one Shape in a field named
    /// shape, set once by the constructor and public afterwards.
    /// </summary>
    public class EVisOcx_ShapeParentChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Shape shape;
        public EVisOcx_ShapeParentChangedEvent(Microsoft.Office.Interop.Visio.Shape shape) { this.shape = shape; }
    }
    public delegate void EVisOcx_ShapeParentChangedEventHandler(object sender, EVisOcx_ShapeParentChangedEvent e);
    public class EVisOcx_BeforeShapeTextEditEvent
    {
        public Microsoft.Office.Interop.Visio.Shape shape;
        public EVisOcx_BeforeShapeTextEditEvent(Microsoft.Office.Interop.Visio.Shape shape) { this.shape = shape; }
    }
    public delegate void EVisOcx_BeforeShapeTextEditEventHandler(object sender, EVisOcx_BeforeShapeTextEditEvent e);
    /// <summary>
    /// Pairs with EVisOcx_BeforeShapeTextEditEvent. Both carry only the Shape, so any text or state
    /// before and after an edit has to be read from that shape by the handler.
    /// </summary>
    public class EVisOcx_ShapeExitedTextEditEvent
    {
        public Microsoft.Office.Interop.Visio.Shape shape;
        public EVisOcx_ShapeExitedTextEditEvent(Microsoft.Office.Interop.Visio.Shape shape) { this.shape = shape; }
    }
    public delegate void EVisOcx_ShapeExitedTextEditEventHandler(object sender, EVisOcx_ShapeExitedTextEditEvent e);
    public class EVisOcx_QueryCancelSelectionDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_QueryCancelSelectionDeleteEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    /// <summary>
    /// Query delegate for deleting a selection. The matching EVisOcx_SelectionDeleteCanceledEvent
    /// carries the same Selection type for the follow-up void delegate.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelSelectionDeleteEventHandler(object sender, EVisOcx_QueryCancelSelectionDeleteEvent e);
    public class EVisOcx_SelectionDeleteCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_SelectionDeleteCanceledEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate void EVisOcx_SelectionDeleteCanceledEventHandler(object sender, EVisOcx_SelectionDeleteCanceledEvent e);
    public class EVisOcx_QueryCancelUngroupEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_QueryCancelUngroupEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    /// <summary>
    /// The ungroup query returns bool like the other queries. Its argument is a Selection, so a
    /// handler inspects the shapes about to be ungrouped through that object.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelUngroupEventHandler(object sender, EVisOcx_QueryCancelUngroupEvent e);
    public class EVisOcx_UngroupCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_UngroupCanceledEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate void EVisOcx_UngroupCanceledEventHandler(object sender, EVisOcx_UngroupCanceledEvent e);
    public class EVisOcx_QueryCancelConvertToGroupEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_QueryCancelConvertToGroupEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    /// <summary>
    /// The convert-to-group query returns bool. It is kept separate from the plain group query near
    /// the end, though both arguments hold only a Selection.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelConvertToGroupEventHandler(object sender, EVisOcx_QueryCancelConvertToGroupEvent e);
    public class EVisOcx_ConvertToGroupCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_ConvertToGroupCanceledEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate void EVisOcx_ConvertToGroupCanceledEventHandler(object sender, EVisOcx_ConvertToGroupCanceledEvent e);
    /// <summary>
    /// Carries the Window rather than a Selection, so a handler that needs the newly selected
    /// shapes must read them through the window's own Selection property.
    /// </summary>
    public class EVisOcx_SelectionChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_SelectionChangedEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_SelectionChangedEventHandler(object sender, EVisOcx_SelectionChangedEvent e);
    public class EVisOcx_BeforeWindowClosedEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_BeforeWindowClosedEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_BeforeWindowClosedEventHandler(object sender, EVisOcx_BeforeWindowClosedEvent e);
    public class EVisOcx_WindowActivatedEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_WindowActivatedEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_WindowActivatedEventHandler(object sender, EVisOcx_WindowActivatedEvent e);
    /// <summary>
    /// Holds a Window, not the Selection being deleted. This differs from
    /// EVisOcx_BeforeSelectionDeleteEvent, which hands handlers the Selection directly.
    /// </summary>
    public class EVisOcx_BeforeWindowSelDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_BeforeWindowSelDeleteEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_BeforeWindowSelDeleteEventHandler(object sender, EVisOcx_BeforeWindowSelDeleteEvent e);
    /// <summary>
    /// The page-turn pair carries only the Window. The page shown before or after the turn is not
    /// stored in the argument and has to be read from the window.
    /// </summary>
    public class EVisOcx_BeforeWindowPageTurnEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_BeforeWindowPageTurnEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_BeforeWindowPageTurnEventHandler(object sender, EVisOcx_BeforeWindowPageTurnEvent e);
    public class EVisOcx_WindowTurnedToPageEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_WindowTurnedToPageEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_WindowTurnedToPageEventHandler(object sender, EVisOcx_WindowTurnedToPageEvent e);
    public class EVisOcx_WindowChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_WindowChangedEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_WindowChangedEventHandler(object sender, EVisOcx_WindowChangedEvent e);
    public class EVisOcx_ViewChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_ViewChangedEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_ViewChangedEventHandler(object sender, EVisOcx_ViewChangedEvent e);
    public class EVisOcx_QueryCancelWindowCloseEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_QueryCancelWindowCloseEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    /// <summary>
    /// Returns bool like the other queries. The window close query and its canceled partner both
    /// hold just the Window.
    /// </summary>
    public delegate bool EVisOcx_QueryCancelWindowCloseEventHandler(object sender, EVisOcx_QueryCancelWindowCloseEvent e);
    public class EVisOcx_WindowCloseCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Window window;
        public EVisOcx_WindowCloseCanceledEvent(Microsoft.Office.Interop.Visio.Window window) { this.window = window; }
    }
    public delegate void EVisOcx_WindowCloseCanceledEventHandler(object sender, EVisOcx_WindowCloseCanceledEvent e);
    /// <summary>
    /// Wraps the keystroke message in a single MSGWrap field named mSG, which is passed through as
    /// received.
    /// </summary>
    public class EVisOcx_OnKeystrokeMessageForAddonEvent
    {
        public Microsoft.Office.Interop.Visio.MSGWrap mSG;
        public EVisOcx_OnKeystrokeMessageForAddonEvent(Microsoft.Office.Interop.Visio.MSGWrap mSG) { this.mSG = mSG; }
    }
    /// <summary>
    /// One of the bool-returning delegates that is not a QueryCancel query. With several
    /// subscribers, only the last one's result comes back from a direct invoke.
    /// </summary>
    public delegate bool EVisOcx_OnKeystrokeMessageForAddonEventHandler(object sender, EVisOcx_OnKeystrokeMessageForAddonEvent e);
    /// <summary>
    /// The mouse classes carry plain values, not Visio objects: button, keyButtonState, the x and y
    /// position, and a cancelDefault flag. Each is stored exactly as passed, with no range check.
    /// </summary>
    public class EVisOcx_MouseDownEvent
    {
        public int button; public int keyButtonState; public double x; public double y;
        /// <summary>
        /// Public and writable. Because the argument is a class passed by reference, a handler that
        /// sets cancelDefault changes the very instance the raising code still holds.
        /// </summary>
        public bool cancelDefault;
        /// <summary>
        /// All five values are required, so the raising code must choose an initial cancelDefault,
        /// and handlers see that value unless an earlier handler has changed it.
        /// </summary>
        public EVisOcx_MouseDownEvent(int button, int keyButtonState, double x, double y,
                bool cancelDefault)
        { this.button = button; this.keyButtonState = keyButtonState; this.x = x; this.y = y;
          this.cancelDefault = cancelDefault;
        }
    }
    /// <summary>
    /// Returns void, so for mouse-down the only way a handler can report back is by writing
    /// cancelDefault on the argument.
    /// </summary>
    public delegate void EVisOcx_MouseDownEventHandler(object sender, EVisOcx_MouseDownEvent e);
    /// <summary>
    /// Has the same five fields and constructor as the mouse-down class, but the three mouse
    /// classes share no base type. Code that treats them alike must handle each type separately.
    /// </summary>
    public class EVisOcx_MouseMoveEvent
    {
        public int button; public int keyButtonState; public double x; public double y;
        public bool cancelDefault;
        public EVisOcx_MouseMoveEvent(int button, int keyButtonState, double x, double y,
                bool cancelDefault)
        { this.button = button; this.keyButtonState = keyButtonState; this.x = x; this.y = y;
          this.cancelDefault = cancelDefault;
        }
    }
    public delegate void EVisOcx_MouseMoveEventHandler(object sender, EVisOcx_MouseMoveEvent e);
    /// <summary>
    /// Mouse-up repeats the mouse-down layout, so the same cancelDefault reasoning applies.
    /// </summary>
    public class EVisOcx_MouseUpEvent
    {
        public int button; public int keyButtonState; public double x; public double y;
        public bool cancelDefault;
        public EVisOcx_MouseUpEvent(int button, int keyButtonState, double x, double y,
                bool cancelDefault)
        { this.button = button; this.keyButtonState = keyButtonState; this.x = x; this.y = y;
          this.cancelDefault = cancelDefault;
        }
    }
    public delegate void EVisOcx_MouseUpEventHandler(object sender, EVisOcx_MouseUpEvent e);
    /// <summary>
    /// Key-down and key-up carry keyCode and keyButtonState but no coordinates, along with the same
    /// writable cancelDefault flag as the mouse classes.
    /// </summary>
    public class EVisOcx_KeyDownEvent
    {
        public int keyCode; public int keyButtonState;
        public bool cancelDefault;
        public EVisOcx_KeyDownEvent(int keyCode, int keyButtonState, bool cancelDefault)
        { this.keyCode = keyCode; this.keyButtonState = keyButtonState;
          this.cancelDefault = cancelDefault;
        }
    }
    public delegate void EVisOcx_KeyDownEventHandler(object sender, EVisOcx_KeyDownEvent e);
    /// <summary>
    /// Key-press stores just keyAscii and cancelDefault. keyAscii is an int taken as passed, with
    /// no narrowing to a char.
    /// </summary>
    public class EVisOcx_KeyPressEvent
    {
        public int keyAscii;
        public bool cancelDefault;
        public EVisOcx_KeyPressEvent(int keyAscii, bool cancelDefault)
        { this.keyAscii = keyAscii; this.cancelDefault = cancelDefault;
        }
    }
    /// <summary>
    /// Returns void, so cancelDefault on the argument is again the only channel back to the raiser.
    /// </summary>
    public delegate void EVisOcx_KeyPressEventHandler(object sender, EVisOcx_KeyPressEvent e);
    public class EVisOcx_KeyUpEvent
    {
        public int keyCode; public int keyButtonState;
        public bool cancelDefault;
        public EVisOcx_KeyUpEvent(int keyCode, int keyButtonState, bool cancelDefault)
        { this.keyCode = keyCode; this.keyButtonState = keyButtonState;
          this.cancelDefault = cancelDefault;
        }
    }
    public delegate void EVisOcx_KeyUpEventHandler(object sender, EVisOcx_KeyUpEvent e);
    /// <summary>
    /// Group query for combining a Selection into a group. Paired with EVisOcx_GroupCanceledEvent,
    /// it follows the same bool-then-void pattern as the other query pairs.
    /// </summary>
    public class EVisOcx_QueryCancelGroupEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_QueryCancelGroupEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate bool EVisOcx_QueryCancelGroupEventHandler(object sender, EVisOcx_QueryCancelGroupEvent e);
    public class EVisOcx_GroupCanceledEvent
    {
        public Microsoft.Office.Interop.Visio.Selection selection;
        public EVisOcx_GroupCanceledEvent(Microsoft.Office.Interop.Visio.Selection selection) { this.selection = selection; }
    }
    public delegate void EVisOcx_GroupCanceledEventHandler(object sender, EVisOcx_GroupCanceledEvent e);
    /// <summary>
    /// Carries the Shape whose data graphic changed. The graphic itself is not stored in the
    /// argument and must be read from the shape.
    /// </summary>
    public class EVisOcx_ShapeDataGraphicChangedEvent
    {
        public Microsoft.Office.Interop.Visio.Shape shape;
        public EVisOcx_ShapeDataGraphicChangedEvent(Microsoft.Office.Interop.Visio.Shape shape) { this.shape = shape; }
    }
    public delegate void EVisOcx_ShapeDataGraphicChangedEventHandler(object sender, EVisOcx_ShapeDataGraphicChangedEvent e);
    /// <summary>
    /// The data recordset pair each hold one DataRecordset, in the before-delete and added classes
    /// respectively.
    /// </summary>
    public class EVisOcx_BeforeDataRecordsetDeleteEvent
    {
        public Microsoft.Office.Interop.Visio.DataRecordset dataRecordset;
        public EVisOcx_BeforeDataRecordsetDeleteEvent(Microsoft.Office.Interop.Visio.DataRecordset dataRecordset) { this.dataRecordset = dataRecordset; }
    }
    public delegate void EVisOcx_BeforeDataRecordsetDeleteEventHandler(object sender, EVisOcx_BeforeDataRecordsetDeleteEvent e);
    public class EVisOcx_DataRecordsetAddedEvent
    {
        public Microsoft.Office.Interop.Visio.DataRecordset dataRecordset;
        public EVisOcx_DataRecordsetAddedEvent(Microsoft.Office.Interop.Visio.DataRecordset dataRecordset) { this.dataRecordset = dataRecordset; }
    }
    public delegate void EVisOcx_DataRecordsetAddedEventHandler(object sender, EVisOcx_DataRecordsetAddedEvent e);
    /// <summary>
    /// Holds the Document after hidden information was removed. Like the other one-field classes,
    /// it stores the reference without a null check.
    /// </summary>
    public class EVisOcx_AfterRemoveHiddenInformationEvent
    {
        public Microsoft.Office.Interop.Visio.Document doc;
        public EVisOcx_AfterRemoveHiddenInformationEvent(Microsoft.Office.Interop.Visio.Document doc) { this.doc = doc; }
    }
    /// <summary>
    /// Last handler delegate; it returns void and follows the same (object sender, argument)
    /// signature as every delegate here.
    /// </summary>
    public delegate void EVisOcx_AfterRemoveHiddenInformationEventHandler(object sender, EVisOcx_AfterRemoveHiddenInformationEvent e);
}
