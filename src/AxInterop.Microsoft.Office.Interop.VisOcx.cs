/*
 * Hosts a COM drawing control inside Windows Forms through AxHost and turns its COM callbacks into
 * ordinary .NET events. AttachInterfaces casts the object from GetOcx into the ocx field. Every
 * property then forwards its get or set to that interface, and throws InvalidActiveXStateException
 * while ocx is null. CreateSink builds an AxDrawingControlEventMulticaster and connects it to the
 * control's EVisOcx connection point, and DetachSink disconnects it through the saved cookie. Each
 * sink callback wraps its arguments in an event object and calls the matching internal RaiseOn
 * method, which invokes the delegate list kept by the public event's lock-free add and remove
 * accessors. Query-cancel callbacks return the handlers' bool to the control, and mouse and key
 * callbacks pass a cancelDefault flag back through a ref parameter.
 */
namespace AxMicrosoft.Office.Interop.VisOcx
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    ///    Represents an ActiveX Control.
    /// </summary>
    [AxHost.ClsidAttribute("{e4615fa3-23b0-4976-bd3e-d611ddbe330e}")]
    [DefaultEvent("DocumentCreated")]
    [DesignTimeVisible(true)]
    public class AxDrawingControl : AxHost
    {
        /// <summary>
        /// Typed view of the COM object, set only by AttachInterfaces. It stays null until that
        /// cast succeeds, and while it is null every property accessor below throws instead of
        /// calling into COM. CreateSink also passes this field as the event source when it connects
        /// the sink, so the order AttachInterfaces then CreateSink matters.
        /// </summary>
        private Microsoft.Office.Interop.VisOcx.IDrawingControl ocx = null;
        
        /// <summary>
        /// Backing list for DocumentOpened. Every event in this class keeps its handlers in a
        /// private delegate field like this one. Null means no subscribers. The public add and
        /// remove accessors swap in a newly combined delegate, and the matching RaiseOn method
        /// reads the field when the sink forwards a COM callback. Delegates are immutable, so a
        /// reader always sees a complete list and never one that is half edited.
        /// </summary>
        private EVisOcx_DocumentOpenedEventHandler

        DocumentOpenedEvent;

        /// <summary>
        /// Backs DocumentCreated, the event that DefaultEventAttribute names for this control, so a
        /// handler attached by double-clicking the control in the designer is stored here.
        /// </summary>
        private EVisOcx_DocumentCreatedEventHandler

        DocumentCreatedEvent;

        private EVisOcx_DocumentSavedEventHandler

        DocumentSavedEvent;

        private EVisOcx_DocumentSavedAsEventHandler

        DocumentSavedAsEvent;

        private EVisOcx_DocumentChangedEventHandler

        DocumentChangedEvent;

        private EVisOcx_BeforeDocumentCloseEventHandler

        BeforeDocumentCloseEvent;

        private EVisOcx_StyleAddedEventHandler

        StyleAddedEvent;

        /// <summary>
        /// The field name has a second Event suffix because the public event itself is named
        /// StyleChangedEvent. The sink's StyleChanged callback reaches this list through
        /// RaiseOnStyleChangedEvent.
        /// </summary>
        private EVisOcx_StyleChangedEventHandler

        StyleChangedEventEvent;

        private EVisOcx_BeforeStyleDeleteEventHandler

        BeforeStyleDeleteEvent;

        private EVisOcx_MasterAddedEventHandler

        MasterAddedEvent;

        private EVisOcx_MasterChangedEventHandler

        MasterChangedEvent;

        private EVisOcx_BeforeMasterDeleteEventHandler

        BeforeMasterDeleteEvent;

        private EVisOcx_PageAddedEventHandler

        PageAddedEvent;

        private EVisOcx_PageChangedEventHandler

        PageChangedEvent;

        private EVisOcx_BeforePageDeleteEventHandler

        BeforePageDeleteEvent;

        private EVisOcx_ShapeAddedEventHandler

        ShapeAddedEvent;

        private EVisOcx_BeforeSelectionDeleteEventHandler

        BeforeSelectionDeleteEvent;

        private EVisOcx_RunModeEnteredEventHandler

        RunModeEnteredEvent;

        private EVisOcx_DesignModeEnteredEventHandler

        DesignModeEnteredEvent;

        private EVisOcx_BeforeDocumentSaveEventHandler

        BeforeDocumentSaveEvent;

        private EVisOcx_BeforeDocumentSaveAsEventHandler

        BeforeDocumentSaveAsEvent;

        /// <summary>
        /// Unlike most fields here, this delegate type returns bool.
        /// RaiseOnQueryCancelDocumentClose hands that value back through the sink to the COM
        /// caller, and the other QueryCancel fields work the same way.
        /// </summary>
        private EVisOcx_QueryCancelDocumentCloseEventHandler

        QueryCancelDocumentCloseEvent;

        private EVisOcx_DocumentCloseCanceledEventHandler

        DocumentCloseCanceledEvent;

        /// <summary>
        /// Bool-returning like QueryCancelDocumentCloseEvent; whatever its last handler returns is
        /// the answer the sink's QueryCancelStyleDelete gives the control.
        /// </summary>
        private EVisOcx_QueryCancelStyleDeleteEventHandler

        QueryCancelStyleDeleteEvent;

        private EVisOcx_StyleDeleteCanceledEventHandler

        StyleDeleteCanceledEvent;

        /// <summary>
        /// Bool-returning list whose last handler's result becomes the sink's
        /// QueryCancelMasterDelete return value.
        /// </summary>
        private EVisOcx_QueryCancelMasterDeleteEventHandler

        QueryCancelMasterDeleteEvent;

        private EVisOcx_MasterDeleteCanceledEventHandler

        MasterDeleteCanceledEvent;

        /// <summary>
        /// Bool-returning list for the page-delete query; with no subscribers
        /// RaiseOnQueryCancelPageDelete answers false.
        /// </summary>
        private EVisOcx_QueryCancelPageDeleteEventHandler

        QueryCancelPageDeleteEvent;

        private EVisOcx_PageDeleteCanceledEventHandler

        PageDeleteCanceledEvent;

        private EVisOcx_ShapeParentChangedEventHandler

        ShapeParentChangedEvent;

        private EVisOcx_BeforeShapeTextEditEventHandler

        BeforeShapeTextEditEvent;

        private EVisOcx_ShapeExitedTextEditEventHandler

        ShapeExitedTextEditEvent;

        /// <summary>
        /// Bool-returning list for the selection-delete query; its result flows back through the
        /// sink's QueryCancelSelectionDelete.
        /// </summary>
        private EVisOcx_QueryCancelSelectionDeleteEventHandler

        QueryCancelSelectionDeleteEvent;

        private EVisOcx_SelectionDeleteCanceledEventHandler

        SelectionDeleteCanceledEvent;

        /// <summary>
        /// Bool-returning list for the ungroup query, read by RaiseOnQueryCancelUngroup.
        /// </summary>
        private EVisOcx_QueryCancelUngroupEventHandler

        QueryCancelUngroupEvent;

        private EVisOcx_UngroupCanceledEventHandler

        UngroupCanceledEvent;

        /// <summary>
        /// Bool-returning list for the convert-to-group query, read by
        /// RaiseOnQueryCancelConvertToGroup.
        /// </summary>
        private EVisOcx_QueryCancelConvertToGroupEventHandler

        QueryCancelConvertToGroupEvent;

        private EVisOcx_ConvertToGroupCanceledEventHandler

        ConvertToGroupCanceledEvent;

        private EVisOcx_SelectionChangedEventHandler

        SelectionChangedEvent;

        private EVisOcx_BeforeWindowClosedEventHandler

        BeforeWindowClosedEvent;

        private EVisOcx_WindowActivatedEventHandler

        WindowActivatedEvent;

        private EVisOcx_BeforeWindowSelDeleteEventHandler

        BeforeWindowSelDeleteEvent;

        private EVisOcx_BeforeWindowPageTurnEventHandler

        BeforeWindowPageTurnEvent;

        private EVisOcx_WindowTurnedToPageEventHandler

        WindowTurnedToPageEvent;

        private EVisOcx_WindowChangedEventHandler

        WindowChangedEvent;

        private EVisOcx_ViewChangedEventHandler

        ViewChangedEvent;

        /// <summary>
        /// Bool-returning list for the window-close query; its last handler's result is returned
        /// through the sink's QueryCancelWindowClose.
        /// </summary>
        private EVisOcx_QueryCancelWindowCloseEventHandler

        QueryCancelWindowCloseEvent;

        private EVisOcx_WindowCloseCanceledEventHandler

        WindowCloseCanceledEvent;

        /// <summary>
        /// Also bool-returning: the value its last handler returns goes back through the sink's
        /// OnKeystrokeMessageForAddon to the control, and false is sent when nobody subscribed.
        /// </summary>
        private EVisOcx_OnKeystrokeMessageForAddonEventHandler

        OnKeystrokeMessageForAddonEvent;

        /// <summary>
        /// The six mouse and key fields from here down carry a second Event suffix because their
        /// public events are named MouseDownEvent, MouseMoveEvent and so on. Their handlers can
        /// change a cancelDefault flag that the sink copies back to the control's ref parameter.
        /// </summary>
        private EVisOcx_MouseDownEventHandler

        MouseDownEventEvent;

        private EVisOcx_MouseMoveEventHandler

        MouseMoveEventEvent;

        private EVisOcx_MouseUpEventHandler

        MouseUpEventEvent;

        private EVisOcx_KeyDownEventHandler

        KeyDownEventEvent;

        private EVisOcx_KeyPressEventHandler

        KeyPressEventEvent;

        private EVisOcx_KeyUpEventHandler

        KeyUpEventEvent;

        /// <summary>
        /// Bool-returning list for the group query, read by RaiseOnQueryCancelGroup, which yields
        /// false when it is null.
        /// </summary>
        private EVisOcx_QueryCancelGroupEventHandler

        QueryCancelGroupEvent;

        private EVisOcx_GroupCanceledEventHandler

        GroupCanceledEvent;

        private EVisOcx_ShapeDataGraphicChangedEventHandler

        ShapeDataGraphicChangedEvent;

        private EVisOcx_BeforeDataRecordsetDeleteEventHandler

        BeforeDataRecordsetDeleteEvent;

        private EVisOcx_DataRecordsetAddedEventHandler

        DataRecordsetAddedEvent;

        private EVisOcx_AfterRemoveHiddenInformationEventHandler

        AfterRemoveHiddenInformationEvent;

        /// <summary>
        /// Sink object created in CreateSink with this control as its parent. It is stored in a
        /// field, so this control holds a reference to the sink for as long as it lives.
        /// </summary>
        private AxDrawingControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when CreateSink registers the sink. DetachSink calls
        /// Disconnect on it, and it stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID string that ClsidAttribute declares, and AxHost uses it to create
        /// the COM control. The constructor sets nothing else, so ocx remains null until
        /// AttachInterfaces runs.
        /// </summary>
        public AxDrawingControl() : 
                base("e4615fa3-23b0-4976-bd3e-d611ddbe330e")
        {
        }

        /// <summary>
        /// Browsable(false) keeps Document out of the property grid, and the Hidden serialization
        /// setting stops the designer from writing it into generated code, so it is read only from
        /// code at run time. DispId records the dispatch id of the COM member this property
        /// forwards.
        /// </summary>
        [Browsable(false)]
        [DispId(1610743808)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Office.Interop.Visio.Document Document
        {
            // Only a getter exists, so assigning to Document does not compile.
            get
            {
                // Guards against a read before AttachInterfaces has stored a usable interface, for
                // example when the COM object was never created, GetOcx returned null, or the cast
                // failed.
                if ((this.ocx == null))
                {
                    // The exception carries the member name and PropertyGet, so the message tells
                    // the caller which accessor ran against the inactive control.
                    throw new AxHost.InvalidActiveXStateException("Document", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read goes straight to the COM interface. Nothing is cached in this wrapper,
                // so the result reflects the control at the moment of the call.
                return this.ocx.Document;
            }
        }

        /// <summary>
        /// Same pattern as Document: hidden from the property grid and from designer serialization,
        /// get-only, and usable only once ocx is set.
        /// </summary>
        [Browsable(false)]
        [DispId(1610743809)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Office.Interop.Visio.Window Window
        {
            get
            {
                // A null ocx means AttachInterfaces has not stored the interface. Throwing here
                // replaces what would otherwise be a NullReferenceException with the AxHost
                // exception type that names the property.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the COM control's Window as-is, with no caching and no null check on the
                // result.
                return this.ocx.Window;
            }
        }

        /// <summary>
        /// Unlike Document and Window, Src is not marked Browsable(false), so it can appear in the
        /// property grid. The Hidden setting still keeps its value out of designer-generated code.
        /// Both accessors read and write through the COM interface.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual string Src
        {
            // Each read fetches the current value from the control.
            get
            {
                if ((this.ocx == null))
                {
                    // PropertyGet marks this failure as a read, which separates it from the
                    // setter's exception below.
                    throw new AxHost.InvalidActiveXStateException("Src", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Src;
            }
            set
            {
                // Writes are refused like reads when ocx is null. No value is kept locally for
                // later, so an assignment made before AttachInterfaces throws and does not take
                // effect.
                if ((this.ocx == null))
                {
                    // PropertySet marks this failure as a write.
                    throw new AxHost.InvalidActiveXStateException("Src", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value, including null, is handed to the COM property with no check in this
                // wrapper.
                ocx.Src = value;
            }
        }

        /// <summary>
        /// Forwarded string property with DispId 2. Both accessors use the same null guard on ocx
        /// as Src.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual string HostID
        {
            get
            {
                // Getter guard: without a live interface there is nothing to read, so the call
                // fails with the property name attached.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HostID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads HostID from the COM control on every access.
                return ocx.HostID;
            }
            set
            {
                // Setter guard, the same check as the getter but reported as a PropertySet
                // failure.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HostID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Passes the string unchanged to the control, and nothing is stored on this
                // wrapper.
                ocx.HostID = value;
            }
        }

        /// <summary>
        /// Forwarded bool property with DispId 3. It is hidden from designer serialization, so a
        /// value set at design time is not written into generated code.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual bool NegotiateMenus
        {
            get
            {
                // Reading before ocx is set throws rather than returning false.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NegotiateMenus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current flag.
                return ocx.NegotiateMenus;
            }
            set
            {
                // Assignment also needs the live interface, because no backing field exists to
                // hold the value until later.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NegotiateMenus", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The new flag goes directly to the COM control.
                ocx.NegotiateMenus = value;
            }
        }

        /// <summary>
        /// Forwarded bool property with DispId 4. It follows the same get/set forwarding and null
        /// guard as NegotiateMenus.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual bool NegotiateToolbars
        {
            get
            {
                // Throws on a read while ocx is null, so callers cannot mistake an inactive
                // control for a false flag.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NegotiateToolbars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the flag from the COM control.
                return ocx.NegotiateToolbars;
            }
            set
            {
                // A write while ocx is null throws with PropertySet.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NegotiateToolbars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards the new flag unchanged.
                ocx.NegotiateToolbars = value;
            }
        }

        /// <summary>
        /// Forwarded enum property with DispId 5, typed as the interop VisPageSizingBehaviors
        /// enumeration and hidden from designer serialization.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Office.Interop.Visio.VisPageSizingBehaviors

        PageSizingBehavior
        {
            get
            {
                // Same null guard as the other properties.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageSizingBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current enum value.
                return ocx.PageSizingBehavior;
            }
            set
            {
                // The setter needs a live interface like every other setter here.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageSizingBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // C# enums accept any value of their underlying type, and nothing here checks that
                // value is a defined member, so an undefined value is passed straight to the
                // control.
                ocx.PageSizingBehavior = value;
            }
        }

        /// <summary>
        /// Forwarded 16-bit integer property with DispId 6. The short type limits values to -32768
        /// through 32767, and the value is passed through unchanged in both directions.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(
         DesignerSerializationVisibility.Hidden)]
        public virtual short ShutdownBehavior
        {
            get
            {
                // Same null guard; a read while ocx is null throws instead of returning 0.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShutdownBehavior", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's value as a short.
                return ocx.ShutdownBehavior;
            }
            set
            {
                // A write while ocx is null throws with PropertySet.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShutdownBehavior", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Forwards the value without range checks.
                ocx.ShutdownBehavior = value;
            }
        }

        /// <summary>
        ///This event occurs after a previously created Visio drawing is opened in the ActiveX control.
        /// </summary>
        public event EVisOcx_DocumentOpenedEventHandler

            DocumentOpened
        {
            // Lock-free subscription. Instead of the compiler's default event accessors, each add
            // and remove retries a compare-and-swap on the backing field until no other thread has
            // changed it in between. The same loop is repeated for every event in this class.
            add
            {
                // handler holds the list this attempt started from. The CompareExchange below
                // succeeds only if the field still equals it.
                EVisOcx_DocumentOpenedEventHandler handler;
                // First snapshot of the field. Later passes take their snapshot from
                // CompareExchange's return value instead of rereading the field.
                EVisOcx_DocumentOpenedEventHandler currentHandler = this.DocumentOpenedEvent;

                // Worked case: threads A and B both read null. B combines and swaps first, storing
                // B. A's CompareExchange then finds B rather than null, stores nothing and returns
                // B. A loops, combines B with its own handler and swaps successfully, so both
                // handlers end up in the list.
                do
                {
                    handler = currentHandler;
                    // Delegate.Combine builds a new list and leaves the old one untouched. With an
                    // empty field it returns value itself, and combining with a null value returns
                    // the existing list, so subscribing null changes nothing. Adding the same
                    // handler twice lists it twice, and it is then invoked twice.
                    EVisOcx_DocumentOpenedEventHandler newHandler =

                        (EVisOcx_DocumentOpenedEventHandler)Delegate.Combine(handler, value);
                    // Atomically stores newHandler only if the field still holds handler, and
                    // returns whatever the field held. The loop condition tests that returned
                    // value.
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentOpenedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal uses the same retry loop, with Delegate.Remove in place of Combine.
            remove
            {
                EVisOcx_DocumentOpenedEventHandler handler;
                EVisOcx_DocumentOpenedEventHandler currentHandler = this.DocumentOpenedEvent;

                do
                {
                    handler = currentHandler;
                    // Delegate.Remove drops the last occurrence of value. If value is not in the
                    // list, the same list comes back. Removing the only handler yields null, which
                    // RaiseOnDocumentOpened treats as no subscribers.
                    EVisOcx_DocumentOpenedEventHandler newHandler =

                        (EVisOcx_DocumentOpenedEventHandler)Delegate.Remove(handler, value);
                    // If another thread subscribed or unsubscribed since the snapshot, this
                    // returns that newer list and the loop recomputes the removal against it, so
                    // neither change is lost.
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentOpenedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after the Visio ActiveX control creates a new document.
        /// </summary>
        public event EVisOcx_DocumentCreatedEventHandler

            DocumentCreated
        {
            // Subscribes with the same compare-and-swap loop as DocumentOpened. The list lands in
            // DocumentCreatedEvent, which RaiseOnDocumentCreated invokes when the sink's
            // DocumentCreated callback arrives.
            add
            {
                EVisOcx_DocumentCreatedEventHandler handler;
                EVisOcx_DocumentCreatedEventHandler currentHandler = this.DocumentCreatedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentCreatedEventHandler newHandler =

                        (EVisOcx_DocumentCreatedEventHandler)Delegate.Combine(handler, value);
                    // When the returned value differs from handler, a concurrent change won the
                    // race and this pass stored nothing, so the loop tries again from the returned
                    // list.
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentCreatedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Unsubscribes by swapping in Delegate.Remove's result. Unsubscribing a handler that
            // was never added leaves DocumentCreatedEvent as it was.
            remove
            {
                EVisOcx_DocumentCreatedEventHandler handler;
                EVisOcx_DocumentCreatedEventHandler currentHandler = this.DocumentCreatedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentCreatedEventHandler newHandler =

                        (EVisOcx_DocumentCreatedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentCreatedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after the Visio ActiveX control saves the drawing with the current filename.
        /// </summary>
        public event EVisOcx_DocumentSavedEventHandler

            DocumentSaved
        {
            // Same retry loop, storing into DocumentSavedEvent. When no other thread touches the
            // field, the first CompareExchange succeeds and the loop runs once.
            add
            {
                EVisOcx_DocumentSavedEventHandler handler;
                EVisOcx_DocumentSavedEventHandler currentHandler = this.DocumentSavedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentSavedEventHandler newHandler =

                        (EVisOcx_DocumentSavedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentSavedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removing from an empty DocumentSavedEvent is allowed: Delegate.Remove(null, value)
            // gives null, and the swap stores null again.
            remove
            {
                EVisOcx_DocumentSavedEventHandler handler;
                EVisOcx_DocumentSavedEventHandler currentHandler = this.DocumentSavedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentSavedEventHandler newHandler =

                        (EVisOcx_DocumentSavedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentSavedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after the Visio ActiveX control saves the drawing with a new filename.
        /// </summary>
        public event EVisOcx_DocumentSavedAsEventHandler

            DocumentSavedAs
        {
            // Combine appends value at the end, so DocumentSavedAs handlers run in the order they
            // subscribed when RaiseOnDocumentSavedAs invokes the list.
            add
            {
                EVisOcx_DocumentSavedAsEventHandler handler;
                EVisOcx_DocumentSavedAsEventHandler currentHandler = this.DocumentSavedAsEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentSavedAsEventHandler newHandler =

                        (EVisOcx_DocumentSavedAsEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentSavedAsEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // If the same handler was added twice, one removal takes out only its later copy, and
            // the earlier copy still runs.
            remove
            {
                EVisOcx_DocumentSavedAsEventHandler handler;
                EVisOcx_DocumentSavedAsEventHandler currentHandler = this.DocumentSavedAsEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentSavedAsEventHandler newHandler =

                        (EVisOcx_DocumentSavedAsEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentSavedAsEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after making a single change.
        /// </summary>
        public event EVisOcx_DocumentChangedEventHandler

            DocumentChanged
        {
            // The new list is built from the snapshot in handler, never from the live field, so
            // the list compared and the list combined are always the same.
            add
            {
                EVisOcx_DocumentChangedEventHandler handler;
                EVisOcx_DocumentChangedEventHandler currentHandler = this.DocumentChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentChangedEventHandler newHandler =

                        (EVisOcx_DocumentChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // The cast back to EVisOcx_DocumentChangedEventHandler is needed because
            // Delegate.Remove, like Combine, returns the base Delegate type.
            remove
            {
                EVisOcx_DocumentChangedEventHandler handler;
                EVisOcx_DocumentChangedEventHandler currentHandler = this.DocumentChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentChangedEventHandler newHandler =

                        (EVisOcx_DocumentChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before a document closes.
        /// </summary>
        public event EVisOcx_BeforeDocumentCloseEventHandler

            BeforeDocumentClose
        {
            // Handlers added here are called by RaiseOnBeforeDocumentClose with an event object
            // built around the Document the sink received.
            add
            {
                EVisOcx_BeforeDocumentCloseEventHandler handler;
                EVisOcx_BeforeDocumentCloseEventHandler currentHandler = this.BeforeDocumentCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentCloseEventHandler newHandler =

                        (EVisOcx_BeforeDocumentCloseEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // After the last handler is removed the field returns to null, and
            // RaiseOnBeforeDocumentClose then does nothing.
            remove
            {
                EVisOcx_BeforeDocumentCloseEventHandler handler;
                EVisOcx_BeforeDocumentCloseEventHandler currentHandler = this.BeforeDocumentCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentCloseEventHandler newHandler =

                        (EVisOcx_BeforeDocumentCloseEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any addition of a new Style.
        /// </summary>
        public event EVisOcx_StyleAddedEventHandler

            StyleAdded
        {
            // Stores into StyleAddedEvent through the compare-and-swap loop. A failed swap costs
            // one more Combine and leaves the field untouched.
            add
            {
                EVisOcx_StyleAddedEventHandler handler;
                EVisOcx_StyleAddedEventHandler currentHandler = this.StyleAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleAddedEventHandler newHandler =

                        (EVisOcx_StyleAddedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Delegate.Remove treats two delegates as equal when they share target and method, so
            // a separately created delegate for the same method on the same object still
            // unsubscribes it.
            remove
            {
                EVisOcx_StyleAddedEventHandler handler;
                EVisOcx_StyleAddedEventHandler currentHandler = this.StyleAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleAddedEventHandler newHandler =

                        (EVisOcx_StyleAddedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The event occurs after any change in the StyleSheet object, and after any change in the object that is associated with the Style object, except the addition of the new Style.
        /// </summary>
        public event EVisOcx_StyleChangedEventHandler

            StyleChangedEvent
        {
            // The public event is named StyleChangedEvent and its list lives in
            // StyleChangedEventEvent. The sink's StyleChanged callback feeds it through
            // RaiseOnStyleChangedEvent.
            add
            {
                EVisOcx_StyleChangedEventHandler handler;
                EVisOcx_StyleChangedEventHandler currentHandler = this.StyleChangedEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleChangedEventHandler newHandler =

                        (EVisOcx_StyleChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleChangedEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal swaps into the same StyleChangedEventEvent field. Subscribers detach from
            // StyleChangedEvent, because this class declares no event named StyleChanged.
            remove
            {
                EVisOcx_StyleChangedEventHandler handler;
                EVisOcx_StyleChangedEventHandler currentHandler = this.StyleChangedEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleChangedEventHandler newHandler =

                        (EVisOcx_StyleChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleChangedEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the Delete method deletes a Style object.
        /// </summary>
        public event EVisOcx_BeforeStyleDeleteEventHandler

            BeforeStyleDelete
        {
            // List for BeforeStyleDelete, invoked by RaiseOnBeforeStyleDelete. This path returns
            // nothing to the control, unlike QueryCancelStyleDelete.
            add
            {
                EVisOcx_BeforeStyleDeleteEventHandler handler;
                EVisOcx_BeforeStyleDeleteEventHandler currentHandler = this.BeforeStyleDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeStyleDeleteEventHandler newHandler =

                        (EVisOcx_BeforeStyleDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeStyleDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // The loop exits as soon as CompareExchange returns the snapshot it was given, which
            // means the removal was stored.
            remove
            {
                EVisOcx_BeforeStyleDeleteEventHandler handler;
                EVisOcx_BeforeStyleDeleteEventHandler currentHandler = this.BeforeStyleDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeStyleDeleteEventHandler newHandler =

                        (EVisOcx_BeforeStyleDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeStyleDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any addition of a new Master object.
        /// </summary>
        public event EVisOcx_MasterAddedEventHandler

            MasterAdded
        {
            // Subscribes to MasterAdded; the handlers receive an event object wrapping the Master
            // passed to the sink's MasterAdded callback.
            add
            {
                EVisOcx_MasterAddedEventHandler handler;
                EVisOcx_MasterAddedEventHandler currentHandler = this.MasterAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterAddedEventHandler newHandler =

                        (EVisOcx_MasterAddedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removing a handler while RaiseOnMasterAdded is running does not change the list
            // already being invoked, because the swap installs a new delegate instead of editing
            // the old one.
            remove
            {
                EVisOcx_MasterAddedEventHandler handler;
                EVisOcx_MasterAddedEventHandler currentHandler = this.MasterAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterAddedEventHandler newHandler =

                        (EVisOcx_MasterAddedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any change in the Masters object.
        /// </summary>
        public event EVisOcx_MasterChangedEventHandler

            MasterChanged
        {
            // Stores into MasterChangedEvent; each retry recombines against the latest list, so
            // concurrent subscribers to MasterChanged are all kept.
            add
            {
                EVisOcx_MasterChangedEventHandler handler;
                EVisOcx_MasterChangedEventHandler currentHandler = this.MasterChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterChangedEventHandler newHandler =

                        (EVisOcx_MasterChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Unsubscribes from MasterChanged; a null value makes Delegate.Remove return the list
            // unchanged.
            remove
            {
                EVisOcx_MasterChangedEventHandler handler;
                EVisOcx_MasterChangedEventHandler currentHandler = this.MasterChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterChangedEventHandler newHandler =

                        (EVisOcx_MasterChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the Delete method deletes a Master object.
        /// </summary>
        public event EVisOcx_BeforeMasterDeleteEventHandler

            BeforeMasterDelete
        {
            // List for BeforeMasterDelete. RaiseOnBeforeMasterDelete calls it with the control as
            // sender.
            add
            {
                EVisOcx_BeforeMasterDeleteEventHandler handler;
                EVisOcx_BeforeMasterDeleteEventHandler currentHandler = this.BeforeMasterDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeMasterDeleteEventHandler newHandler =

                        (EVisOcx_BeforeMasterDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeMasterDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop; an empty result becomes null, so no BeforeMasterDelete handler is
            // called afterward.
            remove
            {
                EVisOcx_BeforeMasterDeleteEventHandler handler;
                EVisOcx_BeforeMasterDeleteEventHandler currentHandler = this.BeforeMasterDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeMasterDeleteEventHandler newHandler =

                        (EVisOcx_BeforeMasterDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeMasterDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any addition of a new Page object.
        /// </summary>
        public event EVisOcx_PageAddedEventHandler

            PageAdded
        {
            // Subscribes to PageAdded through PageAddedEvent; the sink's PageAdded callback
            // supplies the Page placed in the event object.
            add
            {
                EVisOcx_PageAddedEventHandler handler;
                EVisOcx_PageAddedEventHandler currentHandler = this.PageAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageAddedEventHandler newHandler =

                        (EVisOcx_PageAddedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // If value appears several times, only its last occurrence is dropped, so handlers
            // added twice must be removed twice.
            remove
            {
                EVisOcx_PageAddedEventHandler handler;
                EVisOcx_PageAddedEventHandler currentHandler = this.PageAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageAddedEventHandler newHandler =

                        (EVisOcx_PageAddedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any change in the Pages object.
        /// </summary>
        public event EVisOcx_PageChangedEventHandler

            PageChanged
        {
            // Same compare-and-swap addition for PageChanged, with the combined list read later by
            // RaiseOnPageChanged.
            add
            {
                EVisOcx_PageChangedEventHandler handler;
                EVisOcx_PageChangedEventHandler currentHandler = this.PageChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageChangedEventHandler newHandler =

                        (EVisOcx_PageChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // The retry guards against a subscription made on another thread between the snapshot
            // and the swap; without it that subscription could be overwritten.
            remove
            {
                EVisOcx_PageChangedEventHandler handler;
                EVisOcx_PageChangedEventHandler currentHandler = this.PageChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageChangedEventHandler newHandler =

                        (EVisOcx_PageChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the Delete method deletes a Page object.
        /// </summary>
        public event EVisOcx_BeforePageDeleteEventHandler

            BeforePageDelete
        {
            // List for BeforePageDelete; RaiseOnBeforePageDelete returns nothing, so these
            // handlers have no return value to send back to the control.
            add
            {
                EVisOcx_BeforePageDeleteEventHandler handler;
                EVisOcx_BeforePageDeleteEventHandler currentHandler = this.BeforePageDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforePageDeleteEventHandler newHandler =

                        (EVisOcx_BeforePageDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforePageDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal for BeforePageDelete; removing from a null field stores null again and
            // completes in one pass.
            remove
            {
                EVisOcx_BeforePageDeleteEventHandler handler;
                EVisOcx_BeforePageDeleteEventHandler currentHandler = this.BeforePageDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforePageDeleteEventHandler newHandler =

                        (EVisOcx_BeforePageDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforePageDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after any addition of a new Shape object.
        /// </summary>
        public event EVisOcx_ShapeAddedEventHandler

            ShapeAdded
        {
            // Subscribes to ShapeAdded. Handlers get an event object wrapping the Shape from the
            // sink's ShapeAdded callback.
            add
            {
                EVisOcx_ShapeAddedEventHandler handler;
                EVisOcx_ShapeAddedEventHandler currentHandler = this.ShapeAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeAddedEventHandler newHandler =

                        (EVisOcx_ShapeAddedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Detaches from ShapeAdded with the same lock-free loop, so this never blocks another
            // thread that is subscribing at the same time.
            remove
            {
                EVisOcx_ShapeAddedEventHandler handler;
                EVisOcx_ShapeAddedEventHandler currentHandler = this.ShapeAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeAddedEventHandler newHandler =

                        (EVisOcx_ShapeAddedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the Delete method deletes the current selection.
        /// </summary>
        public event EVisOcx_BeforeSelectionDeleteEventHandler

            BeforeSelectionDelete
        {
            // List for BeforeSelectionDelete, which carries a Selection rather than a Shape.
            add
            {
                EVisOcx_BeforeSelectionDeleteEventHandler handler;
                EVisOcx_BeforeSelectionDeleteEventHandler currentHandler = this.BeforeSelectionDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeSelectionDeleteEventHandler newHandler =

                        (EVisOcx_BeforeSelectionDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeSelectionDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from BeforeSelectionDeleteEvent; an absent handler leaves the list
            // unchanged.
            remove
            {
                EVisOcx_BeforeSelectionDeleteEventHandler handler;
                EVisOcx_BeforeSelectionDeleteEventHandler currentHandler = this.BeforeSelectionDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeSelectionDeleteEventHandler newHandler =

                        (EVisOcx_BeforeSelectionDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeSelectionDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after a window moves from drawing-editing mode to read-only mode.
        /// </summary>
        public event EVisOcx_RunModeEnteredEventHandler

            RunModeEntered
        {
            // Subscribes to RunModeEntered; the event object wraps the Document passed to the
            // sink's RunModeEntered callback.
            add
            {
                EVisOcx_RunModeEnteredEventHandler handler;
                EVisOcx_RunModeEnteredEventHandler currentHandler = this.RunModeEnteredEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_RunModeEnteredEventHandler newHandler =

                        (EVisOcx_RunModeEnteredEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.RunModeEnteredEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for RunModeEntered.
            remove
            {
                EVisOcx_RunModeEnteredEventHandler handler;
                EVisOcx_RunModeEnteredEventHandler currentHandler = this.RunModeEnteredEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_RunModeEnteredEventHandler newHandler =

                        (EVisOcx_RunModeEnteredEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.RunModeEnteredEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after a window moves from read-only mode to drawing-editing mode.
        /// </summary>
        public event EVisOcx_DesignModeEnteredEventHandler

            DesignModeEntered
        {
            // Subscribes to DesignModeEntered through DesignModeEnteredEvent, raised by
            // RaiseOnDesignModeEntered.
            add
            {
                EVisOcx_DesignModeEnteredEventHandler handler;
                EVisOcx_DesignModeEnteredEventHandler currentHandler = this.DesignModeEnteredEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DesignModeEnteredEventHandler newHandler =

                        (EVisOcx_DesignModeEnteredEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DesignModeEnteredEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from DesignModeEnteredEvent; the last removal leaves null.
            remove
            {
                EVisOcx_DesignModeEnteredEventHandler handler;
                EVisOcx_DesignModeEnteredEventHandler currentHandler = this.DesignModeEnteredEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DesignModeEnteredEventHandler newHandler =

                        (EVisOcx_DesignModeEnteredEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DesignModeEnteredEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just after the Visio ActiveX control calls the Save method.
        /// </summary>
        public event EVisOcx_BeforeDocumentSaveEventHandler

            BeforeDocumentSave
        {
            // List for BeforeDocumentSave, raised with a Document payload by
            // RaiseOnBeforeDocumentSave.
            add
            {
                EVisOcx_BeforeDocumentSaveEventHandler handler;
                EVisOcx_BeforeDocumentSaveEventHandler currentHandler = this.BeforeDocumentSaveEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentSaveEventHandler newHandler =

                        (EVisOcx_BeforeDocumentSaveEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentSaveEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same lock-free removal; a handler is identified by target and method, not by
            // reference identity.
            remove
            {
                EVisOcx_BeforeDocumentSaveEventHandler handler;
                EVisOcx_BeforeDocumentSaveEventHandler currentHandler = this.BeforeDocumentSaveEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentSaveEventHandler newHandler =

                        (EVisOcx_BeforeDocumentSaveEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentSaveEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just after the Visio ActiveX control calls the SaveAs method.
        /// </summary>
        public event EVisOcx_BeforeDocumentSaveAsEventHandler

            BeforeDocumentSaveAs
        {
            // Subscribes to BeforeDocumentSaveAs; duplicate subscriptions are kept and each copy
            // runs.
            add
            {
                EVisOcx_BeforeDocumentSaveAsEventHandler handler;
                EVisOcx_BeforeDocumentSaveAsEventHandler currentHandler = this.BeforeDocumentSaveAsEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentSaveAsEventHandler newHandler =

                        (EVisOcx_BeforeDocumentSaveAsEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentSaveAsEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from BeforeDocumentSaveAsEvent using Delegate.Remove's last-occurrence rule.
            remove
            {
                EVisOcx_BeforeDocumentSaveAsEventHandler handler;
                EVisOcx_BeforeDocumentSaveAsEventHandler currentHandler = this.BeforeDocumentSaveAsEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDocumentSaveAsEventHandler newHandler =

                        (EVisOcx_BeforeDocumentSaveAsEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDocumentSaveAsEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before a document closes.
        /// </summary>
        public event EVisOcx_QueryCancelDocumentCloseEventHandler

            QueryCancelDocumentClose
        {
            // The delegate type for this event returns bool. The combined list is invoked by
            // RaiseOnQueryCancelDocumentClose, and only the last handler's return value reaches
            // the control.
            add
            {
                EVisOcx_QueryCancelDocumentCloseEventHandler handler;
                EVisOcx_QueryCancelDocumentCloseEventHandler currentHandler = this.QueryCancelDocumentCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelDocumentCloseEventHandler newHandler =

                        (EVisOcx_QueryCancelDocumentCloseEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelDocumentCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removing a handler also removes its vote. If it was the last in the list, the
            // previous handler's result becomes the answer, and with no handlers left the answer
            // is false.
            remove
            {
                EVisOcx_QueryCancelDocumentCloseEventHandler handler;
                EVisOcx_QueryCancelDocumentCloseEventHandler currentHandler = this.QueryCancelDocumentCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelDocumentCloseEventHandler newHandler =

                        (EVisOcx_QueryCancelDocumentCloseEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelDocumentCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just after the Visio ActiveX control attempts to close the drawing document, but is unsuccessful because the user canceled the operation, (for example, in the dialog box that asks the user if he should save the drawing).
        /// </summary>
        public event EVisOcx_DocumentCloseCanceledEventHandler

            DocumentCloseCanceled
        {
            // Subscribes to DocumentCloseCanceled, a void event raised by
            // RaiseOnDocumentCloseCanceled.
            add
            {
                EVisOcx_DocumentCloseCanceledEventHandler handler;
                EVisOcx_DocumentCloseCanceledEventHandler currentHandler = this.DocumentCloseCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentCloseCanceledEventHandler newHandler =

                        (EVisOcx_DocumentCloseCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentCloseCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for DocumentCloseCanceled.
            remove
            {
                EVisOcx_DocumentCloseCanceledEventHandler handler;
                EVisOcx_DocumentCloseCanceledEventHandler currentHandler = this.DocumentCloseCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DocumentCloseCanceledEventHandler newHandler =

                        (EVisOcx_DocumentCloseCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DocumentCloseCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///Just before the Delete method deletes a Style object, the QueryCancelStyleDelete event occurs.
        /// </summary>
        public event EVisOcx_QueryCancelStyleDeleteEventHandler

            QueryCancelStyleDelete
        {
            // Bool-returning list for the style-delete query. Subscription order matters because
            // the handler added last supplies the returned value.
            add
            {
                EVisOcx_QueryCancelStyleDeleteEventHandler handler;
                EVisOcx_QueryCancelStyleDeleteEventHandler currentHandler = this.QueryCancelStyleDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelStyleDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelStyleDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelStyleDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal changes which handler is last, and so which result the control receives for
            // the style-delete query.
            remove
            {
                EVisOcx_QueryCancelStyleDeleteEventHandler handler;
                EVisOcx_QueryCancelStyleDeleteEventHandler currentHandler = this.QueryCancelStyleDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelStyleDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelStyleDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelStyleDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The StyleDeleteCanceled event occurs just after the Visio ActiveX control attempts to delete a Style object, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_StyleDeleteCanceledEventHandler

            StyleDeleteCanceled
        {
            // Subscribes to StyleDeleteCanceled, which has no return value.
            add
            {
                EVisOcx_StyleDeleteCanceledEventHandler handler;
                EVisOcx_StyleDeleteCanceledEventHandler currentHandler = this.StyleDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleDeleteCanceledEventHandler newHandler =

                        (EVisOcx_StyleDeleteCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for StyleDeleteCanceledEvent.
            remove
            {
                EVisOcx_StyleDeleteCanceledEventHandler handler;
                EVisOcx_StyleDeleteCanceledEventHandler currentHandler = this.StyleDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_StyleDeleteCanceledEventHandler newHandler =

                        (EVisOcx_StyleDeleteCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.StyleDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///Just before the Delete method deletes a Master object, the QueryCancelMasterDelete event occurs.
        /// </summary>
        public event EVisOcx_QueryCancelMasterDeleteEventHandler

            QueryCancelMasterDelete
        {
            // Bool-returning list for the master-delete query; RaiseOnQueryCancelMasterDelete
            // returns the last handler's result.
            add
            {
                EVisOcx_QueryCancelMasterDeleteEventHandler handler;
                EVisOcx_QueryCancelMasterDeleteEventHandler currentHandler = this.QueryCancelMasterDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelMasterDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelMasterDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelMasterDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same lock-free removal; unsubscribing everyone makes the query answer false.
            remove
            {
                EVisOcx_QueryCancelMasterDeleteEventHandler handler;
                EVisOcx_QueryCancelMasterDeleteEventHandler currentHandler = this.QueryCancelMasterDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelMasterDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelMasterDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelMasterDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The MasterDeleteCanceled event occurs just after the Visio ActiveX control attempts to delete a Master object, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_MasterDeleteCanceledEventHandler

            MasterDeleteCanceled
        {
            // Subscribes to MasterDeleteCanceled, whose payload is the Master from the sink
            // callback.
            add
            {
                EVisOcx_MasterDeleteCanceledEventHandler handler;
                EVisOcx_MasterDeleteCanceledEventHandler currentHandler = this.MasterDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterDeleteCanceledEventHandler newHandler =

                        (EVisOcx_MasterDeleteCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from MasterDeleteCanceledEvent.
            remove
            {
                EVisOcx_MasterDeleteCanceledEventHandler handler;
                EVisOcx_MasterDeleteCanceledEventHandler currentHandler = this.MasterDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MasterDeleteCanceledEventHandler newHandler =

                        (EVisOcx_MasterDeleteCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MasterDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///Just before the Delete method deletes a Page object, the QueryCancelPageDelete event occurs.
        /// </summary>
        public event EVisOcx_QueryCancelPageDeleteEventHandler

            QueryCancelPageDelete
        {
            // Bool-returning list for the page-delete query. With handlers returning false then
            // true, the control receives true.
            add
            {
                EVisOcx_QueryCancelPageDeleteEventHandler handler;
                EVisOcx_QueryCancelPageDeleteEventHandler currentHandler = this.QueryCancelPageDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelPageDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelPageDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelPageDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for the page-delete query list.
            remove
            {
                EVisOcx_QueryCancelPageDeleteEventHandler handler;
                EVisOcx_QueryCancelPageDeleteEventHandler currentHandler = this.QueryCancelPageDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelPageDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelPageDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelPageDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The PageDeleteCanceled event occurs just after the Visio ActiveX control attempts to delete the current Page object, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_PageDeleteCanceledEventHandler

            PageDeleteCanceled
        {
            // Subscribes to PageDeleteCanceled; handlers receive the Page wrapped by the sink.
            add
            {
                EVisOcx_PageDeleteCanceledEventHandler handler;
                EVisOcx_PageDeleteCanceledEventHandler currentHandler = this.PageDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageDeleteCanceledEventHandler newHandler =

                        (EVisOcx_PageDeleteCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from PageDeleteCanceledEvent.
            remove
            {
                EVisOcx_PageDeleteCanceledEventHandler handler;
                EVisOcx_PageDeleteCanceledEventHandler currentHandler = this.PageDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_PageDeleteCanceledEventHandler newHandler =

                        (EVisOcx_PageDeleteCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.PageDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The ShapeParentChanged event occurs after a shape moves.
        /// </summary>
        public event EVisOcx_ShapeParentChangedEventHandler

            ShapeParentChanged
        {
            // Subscribes to ShapeParentChanged; the sink passes a Shape into the event object.
            add
            {
                EVisOcx_ShapeParentChangedEventHandler handler;
                EVisOcx_ShapeParentChangedEventHandler currentHandler = this.ShapeParentChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeParentChangedEventHandler newHandler =

                        (EVisOcx_ShapeParentChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeParentChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for ShapeParentChanged.
            remove
            {
                EVisOcx_ShapeParentChangedEventHandler handler;
                EVisOcx_ShapeParentChangedEventHandler currentHandler = this.ShapeParentChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeParentChangedEventHandler newHandler =

                        (EVisOcx_ShapeParentChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeParentChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before a shape enters "edit text" mode because the user has clicked on the shape or because the user has pressed F2 and the shape has an active parent.
        /// </summary>
        public event EVisOcx_BeforeShapeTextEditEventHandler

            BeforeShapeTextEdit
        {
            // List for BeforeShapeTextEdit. Its raise method is void, so handlers here cannot
            // return an answer to the control.
            add
            {
                EVisOcx_BeforeShapeTextEditEventHandler handler;
                EVisOcx_BeforeShapeTextEditEventHandler currentHandler = this.BeforeShapeTextEditEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeShapeTextEditEventHandler newHandler =

                        (EVisOcx_BeforeShapeTextEditEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeShapeTextEditEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from BeforeShapeTextEditEvent.
            remove
            {
                EVisOcx_BeforeShapeTextEditEventHandler handler;
                EVisOcx_BeforeShapeTextEditEventHandler currentHandler = this.BeforeShapeTextEditEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeShapeTextEditEventHandler newHandler =

                        (EVisOcx_BeforeShapeTextEditEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeShapeTextEditEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The ShapeExitedTextEdit event occurs after a shape exits "edit text" mode which can happen because the user presses Escape, clicks outside of the shape, uses Undo or Redo, or exits the window.
        /// </summary>
        public event EVisOcx_ShapeExitedTextEditEventHandler

            ShapeExitedTextEdit
        {
            // Subscribes to ShapeExitedTextEdit through ShapeExitedTextEditEvent.
            add
            {
                EVisOcx_ShapeExitedTextEditEventHandler handler;
                EVisOcx_ShapeExitedTextEditEventHandler currentHandler = this.ShapeExitedTextEditEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeExitedTextEditEventHandler newHandler =

                        (EVisOcx_ShapeExitedTextEditEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeExitedTextEditEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for ShapeExitedTextEdit.
            remove
            {
                EVisOcx_ShapeExitedTextEditEventHandler handler;
                EVisOcx_ShapeExitedTextEditEventHandler currentHandler = this.ShapeExitedTextEditEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeExitedTextEditEventHandler newHandler =

                        (EVisOcx_ShapeExitedTextEditEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeExitedTextEditEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///Just before the Delete method deletes a Selection object, the QueryCancelSelectionDelete event occurs.
        /// </summary>
        public event EVisOcx_QueryCancelSelectionDeleteEventHandler

            QueryCancelSelectionDelete
        {
            // Bool-returning list for the selection-delete query, invoked by
            // RaiseOnQueryCancelSelectionDelete.
            add
            {
                EVisOcx_QueryCancelSelectionDeleteEventHandler handler;
                EVisOcx_QueryCancelSelectionDeleteEventHandler currentHandler = this.QueryCancelSelectionDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelSelectionDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelSelectionDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelSelectionDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from the selection-delete query list; the remaining last handler then
            // decides the returned bool.
            remove
            {
                EVisOcx_QueryCancelSelectionDeleteEventHandler handler;
                EVisOcx_QueryCancelSelectionDeleteEventHandler currentHandler = this.QueryCancelSelectionDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelSelectionDeleteEventHandler newHandler =

                        (EVisOcx_QueryCancelSelectionDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelSelectionDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The SelectionDeleteCanceled event occurs just after the Visio ActiveX control attempts to delete a Shape object, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_SelectionDeleteCanceledEventHandler

            SelectionDeleteCanceled
        {
            // Subscribes to SelectionDeleteCanceled, which carries the Selection from the sink
            // callback.
            add
            {
                EVisOcx_SelectionDeleteCanceledEventHandler handler;
                EVisOcx_SelectionDeleteCanceledEventHandler currentHandler = this.SelectionDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_SelectionDeleteCanceledEventHandler newHandler =

                        (EVisOcx_SelectionDeleteCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.SelectionDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for SelectionDeleteCanceled.
            remove
            {
                EVisOcx_SelectionDeleteCanceledEventHandler handler;
                EVisOcx_SelectionDeleteCanceledEventHandler currentHandler = this.SelectionDeleteCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_SelectionDeleteCanceledEventHandler newHandler =

                        (EVisOcx_SelectionDeleteCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.SelectionDeleteCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The QueryCancelUngroup event occurs just before ungrouping a shape.
        /// </summary>
        public event EVisOcx_QueryCancelUngroupEventHandler

            QueryCancelUngroup
        {
            // Bool-returning list for the ungroup query; the sink passes a Selection.
            add
            {
                EVisOcx_QueryCancelUngroupEventHandler handler;
                EVisOcx_QueryCancelUngroupEventHandler currentHandler = this.QueryCancelUngroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelUngroupEventHandler newHandler =

                        (EVisOcx_QueryCancelUngroupEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelUngroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from QueryCancelUngroupEvent.
            remove
            {
                EVisOcx_QueryCancelUngroupEventHandler handler;
                EVisOcx_QueryCancelUngroupEventHandler currentHandler = this.QueryCancelUngroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelUngroupEventHandler newHandler =

                        (EVisOcx_QueryCancelUngroupEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelUngroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The UngroupCanceled event occurs just after the Visio ActiveX control attempts to ungroup a shape, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_UngroupCanceledEventHandler

            UngroupCanceled
        {
            // Subscribes to UngroupCanceled, a void event.
            add
            {
                EVisOcx_UngroupCanceledEventHandler handler;
                EVisOcx_UngroupCanceledEventHandler currentHandler = this.UngroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_UngroupCanceledEventHandler newHandler =

                        (EVisOcx_UngroupCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.UngroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for UngroupCanceled.
            remove
            {
                EVisOcx_UngroupCanceledEventHandler handler;
                EVisOcx_UngroupCanceledEventHandler currentHandler = this.UngroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_UngroupCanceledEventHandler newHandler =

                        (EVisOcx_UngroupCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.UngroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The QueryCancelConvertToGroup event occurs just before converting a shape to a group.
        /// </summary>
        public event EVisOcx_QueryCancelConvertToGroupEventHandler

            QueryCancelConvertToGroup
        {
            // Bool-returning list for the convert-to-group query, whose result the sink returns to
            // the control.
            add
            {
                EVisOcx_QueryCancelConvertToGroupEventHandler handler;
                EVisOcx_QueryCancelConvertToGroupEventHandler currentHandler = this.QueryCancelConvertToGroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelConvertToGroupEventHandler newHandler =

                        (EVisOcx_QueryCancelConvertToGroupEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelConvertToGroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from QueryCancelConvertToGroupEvent.
            remove
            {
                EVisOcx_QueryCancelConvertToGroupEventHandler handler;
                EVisOcx_QueryCancelConvertToGroupEventHandler currentHandler = this.QueryCancelConvertToGroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelConvertToGroupEventHandler newHandler =

                        (EVisOcx_QueryCancelConvertToGroupEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelConvertToGroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The ConvertToGroupCanceled event occurs just after the Visio ActiveX control attempts to convert a shape to a group, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_ConvertToGroupCanceledEventHandler

            ConvertToGroupCanceled
        {
            // Subscribes to ConvertToGroupCanceled.
            add
            {
                EVisOcx_ConvertToGroupCanceledEventHandler handler;
                EVisOcx_ConvertToGroupCanceledEventHandler currentHandler = this.ConvertToGroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ConvertToGroupCanceledEventHandler newHandler =

                        (EVisOcx_ConvertToGroupCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ConvertToGroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for ConvertToGroupCanceled.
            remove
            {
                EVisOcx_ConvertToGroupCanceledEventHandler handler;
                EVisOcx_ConvertToGroupCanceledEventHandler currentHandler = this.ConvertToGroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ConvertToGroupCanceledEventHandler newHandler =

                        (EVisOcx_ConvertToGroupCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ConvertToGroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after a selection changes within a window object.
        /// </summary>
        public event EVisOcx_SelectionChangedEventHandler

            SelectionChanged
        {
            // Subscribes to SelectionChanged. Despite the name, the sink hands this event a
            // Window, not a Selection.
            add
            {
                EVisOcx_SelectionChangedEventHandler handler;
                EVisOcx_SelectionChangedEventHandler currentHandler = this.SelectionChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_SelectionChangedEventHandler newHandler =

                        (EVisOcx_SelectionChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.SelectionChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from SelectionChangedEvent.
            remove
            {
                EVisOcx_SelectionChangedEventHandler handler;
                EVisOcx_SelectionChangedEventHandler currentHandler = this.SelectionChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_SelectionChangedEventHandler newHandler =

                        (EVisOcx_SelectionChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.SelectionChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before a window's Closed event fires.
        /// </summary>
        public event EVisOcx_BeforeWindowClosedEventHandler

            BeforeWindowClosed
        {
            // Subscribes to BeforeWindowClosed, raised with the Window from the sink.
            add
            {
                EVisOcx_BeforeWindowClosedEventHandler handler;
                EVisOcx_BeforeWindowClosedEventHandler currentHandler = this.BeforeWindowClosedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowClosedEventHandler newHandler =

                        (EVisOcx_BeforeWindowClosedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowClosedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for BeforeWindowClosed.
            remove
            {
                EVisOcx_BeforeWindowClosedEventHandler handler;
                EVisOcx_BeforeWindowClosedEventHandler currentHandler = this.BeforeWindowClosedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowClosedEventHandler newHandler =

                        (EVisOcx_BeforeWindowClosedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowClosedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after a window gains focus and becomes active.
        /// </summary>
        public event EVisOcx_WindowActivatedEventHandler

            WindowActivated
        {
            // Subscribes to WindowActivated through WindowActivatedEvent.
            add
            {
                EVisOcx_WindowActivatedEventHandler handler;
                EVisOcx_WindowActivatedEventHandler currentHandler = this.WindowActivatedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowActivatedEventHandler newHandler =

                        (EVisOcx_WindowActivatedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowActivatedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from WindowActivatedEvent; the field becomes null when the last handler
            // leaves.
            remove
            {
                EVisOcx_WindowActivatedEventHandler handler;
                EVisOcx_WindowActivatedEventHandler currentHandler = this.WindowActivatedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowActivatedEventHandler newHandler =

                        (EVisOcx_WindowActivatedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowActivatedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the Delete method deletes the current window selection.
        /// </summary>
        public event EVisOcx_BeforeWindowSelDeleteEventHandler

            BeforeWindowSelDelete
        {
            // Subscribes to BeforeWindowSelDelete; the sink's callback of the same name supplies a
            // Window.
            add
            {
                EVisOcx_BeforeWindowSelDeleteEventHandler handler;
                EVisOcx_BeforeWindowSelDeleteEventHandler currentHandler = this.BeforeWindowSelDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowSelDeleteEventHandler newHandler =

                        (EVisOcx_BeforeWindowSelDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowSelDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for BeforeWindowSelDelete.
            remove
            {
                EVisOcx_BeforeWindowSelDeleteEventHandler handler;
                EVisOcx_BeforeWindowSelDeleteEventHandler currentHandler = this.BeforeWindowSelDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowSelDeleteEventHandler newHandler =

                        (EVisOcx_BeforeWindowSelDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowSelDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before the drawing page changes as a result of tab navigation, scroll bar navigation, or a call to the Page object's Show method.
        /// </summary>
        public event EVisOcx_BeforeWindowPageTurnEventHandler

            BeforeWindowPageTurn
        {
            // Subscribes to BeforeWindowPageTurn, a void event, so handlers return nothing to the
            // control.
            add
            {
                EVisOcx_BeforeWindowPageTurnEventHandler handler;
                EVisOcx_BeforeWindowPageTurnEventHandler currentHandler = this.BeforeWindowPageTurnEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowPageTurnEventHandler newHandler =

                        (EVisOcx_BeforeWindowPageTurnEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowPageTurnEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from BeforeWindowPageTurnEvent.
            remove
            {
                EVisOcx_BeforeWindowPageTurnEventHandler handler;
                EVisOcx_BeforeWindowPageTurnEventHandler currentHandler = this.BeforeWindowPageTurnEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeWindowPageTurnEventHandler newHandler =

                        (EVisOcx_BeforeWindowPageTurnEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeWindowPageTurnEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after the drawing Window object changes to a new Page object as a result of tab navigation, scroll bar navigation, or a call to the Page object's Show method.
        /// </summary>
        public event EVisOcx_WindowTurnedToPageEventHandler

            WindowTurnedToPage
        {
            // Subscribes to WindowTurnedToPage, raised with a Window payload.
            add
            {
                EVisOcx_WindowTurnedToPageEventHandler handler;
                EVisOcx_WindowTurnedToPageEventHandler currentHandler = this.WindowTurnedToPageEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowTurnedToPageEventHandler newHandler =

                        (EVisOcx_WindowTurnedToPageEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowTurnedToPageEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for WindowTurnedToPage.
            remove
            {
                EVisOcx_WindowTurnedToPageEventHandler handler;
                EVisOcx_WindowTurnedToPageEventHandler currentHandler = this.WindowTurnedToPageEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowTurnedToPageEventHandler newHandler =

                        (EVisOcx_WindowTurnedToPageEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowTurnedToPageEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after making a change to a new selection in or page view changes within a window object.
        /// </summary>
        public event EVisOcx_WindowChangedEventHandler

            WindowChanged
        {
            // Subscribes to WindowChanged through WindowChangedEvent.
            add
            {
                EVisOcx_WindowChangedEventHandler handler;
                EVisOcx_WindowChangedEventHandler currentHandler = this.WindowChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowChangedEventHandler newHandler =

                        (EVisOcx_WindowChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from WindowChangedEvent.
            remove
            {
                EVisOcx_WindowChangedEventHandler handler;
                EVisOcx_WindowChangedEventHandler currentHandler = this.WindowChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowChangedEventHandler newHandler =

                        (EVisOcx_WindowChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after resizing or repositioning a window object.
        /// </summary>
        public event EVisOcx_ViewChangedEventHandler

            ViewChanged
        {
            // Subscribes to ViewChanged; the sink wraps the Window it receives.
            add
            {
                EVisOcx_ViewChangedEventHandler handler;
                EVisOcx_ViewChangedEventHandler currentHandler = this.ViewChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ViewChangedEventHandler newHandler =

                        (EVisOcx_ViewChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ViewChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for ViewChanged.
            remove
            {
                EVisOcx_ViewChangedEventHandler handler;
                EVisOcx_ViewChangedEventHandler currentHandler = this.ViewChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ViewChangedEventHandler newHandler =

                        (EVisOcx_ViewChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ViewChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The QueryCancelWindowClose event occurs just before the Window object closes.
        /// </summary>
        public event EVisOcx_QueryCancelWindowCloseEventHandler

            QueryCancelWindowClose
        {
            // Bool-returning list for the window-close query; the result of the handler added last
            // goes back to the control.
            add
            {
                EVisOcx_QueryCancelWindowCloseEventHandler handler;
                EVisOcx_QueryCancelWindowCloseEventHandler currentHandler = this.QueryCancelWindowCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelWindowCloseEventHandler newHandler =

                        (EVisOcx_QueryCancelWindowCloseEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelWindowCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from the window-close query list.
            remove
            {
                EVisOcx_QueryCancelWindowCloseEventHandler handler;
                EVisOcx_QueryCancelWindowCloseEventHandler currentHandler = this.QueryCancelWindowCloseEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelWindowCloseEventHandler newHandler =

                        (EVisOcx_QueryCancelWindowCloseEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelWindowCloseEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The WindowCloseCanceled event occurs just after the Visio ActiveX control attempts to close the window, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_WindowCloseCanceledEventHandler

            WindowCloseCanceled
        {
            // Subscribes to WindowCloseCanceled, a void event.
            add
            {
                EVisOcx_WindowCloseCanceledEventHandler handler;
                EVisOcx_WindowCloseCanceledEventHandler currentHandler = this.WindowCloseCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowCloseCanceledEventHandler newHandler =

                        (EVisOcx_WindowCloseCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowCloseCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for WindowCloseCanceled.
            remove
            {
                EVisOcx_WindowCloseCanceledEventHandler handler;
                EVisOcx_WindowCloseCanceledEventHandler currentHandler = this.WindowCloseCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_WindowCloseCanceledEventHandler newHandler =

                        (EVisOcx_WindowCloseCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.WindowCloseCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The OnKeystrokeMessageForAddon event occurs when different keystroke messages are in the keyboard buffer.
        /// </summary>
        public event EVisOcx_OnKeystrokeMessageForAddonEventHandler

            OnKeystrokeMessageForAddon
        {
            // Bool-returning list. The sink wraps an MSGWrap in the event object and returns the
            // last handler's bool to the control.
            add
            {
                EVisOcx_OnKeystrokeMessageForAddonEventHandler handler;
                EVisOcx_OnKeystrokeMessageForAddonEventHandler currentHandler = this.OnKeystrokeMessageForAddonEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_OnKeystrokeMessageForAddonEventHandler newHandler =

                        (EVisOcx_OnKeystrokeMessageForAddonEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.OnKeystrokeMessageForAddonEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from OnKeystrokeMessageForAddonEvent; with no handlers left the sink returns
            // false.
            remove
            {
                EVisOcx_OnKeystrokeMessageForAddonEventHandler handler;
                EVisOcx_OnKeystrokeMessageForAddonEventHandler currentHandler = this.OnKeystrokeMessageForAddonEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_OnKeystrokeMessageForAddonEventHandler newHandler =

                        (EVisOcx_OnKeystrokeMessageForAddonEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.OnKeystrokeMessageForAddonEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when a mouse button is pressed.
        /// </summary>
        public event EVisOcx_MouseDownEventHandler

            MouseDownEvent
        {
            // Subscribes to MouseDownEvent. The field is MouseDownEventEvent, and handlers may
            // change e.cancelDefault, which the sink copies back to the control.
            add
            {
                EVisOcx_MouseDownEventHandler handler;
                EVisOcx_MouseDownEventHandler currentHandler = this.MouseDownEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseDownEventHandler newHandler =

                        (EVisOcx_MouseDownEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseDownEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from MouseDownEventEvent.
            remove
            {
                EVisOcx_MouseDownEventHandler handler;
                EVisOcx_MouseDownEventHandler currentHandler = this.MouseDownEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseDownEventHandler newHandler =

                        (EVisOcx_MouseDownEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseDownEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when the mouse moves.
        /// </summary>
        public event EVisOcx_MouseMoveEventHandler

            MouseMoveEvent
        {
            // Subscribes to MouseMoveEvent. Handlers share one event object per callback, so a
            // later handler sees a cancelDefault value set by an earlier one.
            add
            {
                EVisOcx_MouseMoveEventHandler handler;
                EVisOcx_MouseMoveEventHandler currentHandler = this.MouseMoveEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseMoveEventHandler newHandler =

                        (EVisOcx_MouseMoveEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseMoveEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for MouseMoveEvent.
            remove
            {
                EVisOcx_MouseMoveEventHandler handler;
                EVisOcx_MouseMoveEventHandler currentHandler = this.MouseMoveEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseMoveEventHandler newHandler =

                        (EVisOcx_MouseMoveEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseMoveEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when a mouse button is released.
        /// </summary>
        public event EVisOcx_MouseUpEventHandler

            MouseUpEvent
        {
            // Subscribes to MouseUpEvent, backed by MouseUpEventEvent.
            add
            {
                EVisOcx_MouseUpEventHandler handler;
                EVisOcx_MouseUpEventHandler currentHandler = this.MouseUpEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseUpEventHandler newHandler =

                        (EVisOcx_MouseUpEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseUpEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from MouseUpEventEvent.
            remove
            {
                EVisOcx_MouseUpEventHandler handler;
                EVisOcx_MouseUpEventHandler currentHandler = this.MouseUpEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_MouseUpEventHandler newHandler =

                        (EVisOcx_MouseUpEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.MouseUpEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when a key is pressed.
        /// </summary>
        public event EVisOcx_KeyDownEventHandler

            KeyDownEvent
        {
            // Subscribes to KeyDownEvent. The sink passes keyCode and keyButtonState and reads
            // cancelDefault back after the handlers run.
            add
            {
                EVisOcx_KeyDownEventHandler handler;
                EVisOcx_KeyDownEventHandler currentHandler = this.KeyDownEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyDownEventHandler newHandler =

                        (EVisOcx_KeyDownEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyDownEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for KeyDownEvent.
            remove
            {
                EVisOcx_KeyDownEventHandler handler;
                EVisOcx_KeyDownEventHandler currentHandler = this.KeyDownEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyDownEventHandler newHandler =

                        (EVisOcx_KeyDownEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyDownEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when a key is pressed.
        /// </summary>
        public event EVisOcx_KeyPressEventHandler

            KeyPressEvent
        {
            // Subscribes to KeyPressEvent, whose payload is keyAscii plus the cancelDefault flag.
            add
            {
                EVisOcx_KeyPressEventHandler handler;
                EVisOcx_KeyPressEventHandler currentHandler = this.KeyPressEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyPressEventHandler newHandler =

                        (EVisOcx_KeyPressEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyPressEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from KeyPressEventEvent.
            remove
            {
                EVisOcx_KeyPressEventHandler handler;
                EVisOcx_KeyPressEventHandler currentHandler = this.KeyPressEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyPressEventHandler newHandler =

                        (EVisOcx_KeyPressEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyPressEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs when a key button is released.
        /// </summary>
        public event EVisOcx_KeyUpEventHandler

            KeyUpEvent
        {
            // Subscribes to KeyUpEvent, backed by KeyUpEventEvent.
            add
            {
                EVisOcx_KeyUpEventHandler handler;
                EVisOcx_KeyUpEventHandler currentHandler = this.KeyUpEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyUpEventHandler newHandler =

                        (EVisOcx_KeyUpEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyUpEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for KeyUpEvent.
            remove
            {
                EVisOcx_KeyUpEventHandler handler;
                EVisOcx_KeyUpEventHandler currentHandler = this.KeyUpEventEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_KeyUpEventHandler newHandler =

                        (EVisOcx_KeyUpEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.KeyUpEventEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The QueryCancelGroup event occurs just before grouping shapes.
        /// </summary>
        public event EVisOcx_QueryCancelGroupEventHandler

            QueryCancelGroup
        {
            // Bool-returning list for the group query; RaiseOnQueryCancelGroup answers false when
            // the list is null.
            add
            {
                EVisOcx_QueryCancelGroupEventHandler handler;
                EVisOcx_QueryCancelGroupEventHandler currentHandler = this.QueryCancelGroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelGroupEventHandler newHandler =

                        (EVisOcx_QueryCancelGroupEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelGroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from QueryCancelGroupEvent.
            remove
            {
                EVisOcx_QueryCancelGroupEventHandler handler;
                EVisOcx_QueryCancelGroupEventHandler currentHandler = this.QueryCancelGroupEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_QueryCancelGroupEventHandler newHandler =

                        (EVisOcx_QueryCancelGroupEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.QueryCancelGroupEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///The GroupCanceled event occurs just after the Visio ActiveX control attempts to group Shape objects, but is unsuccessful because the user canceled the operation.
        /// </summary>
        public event EVisOcx_GroupCanceledEventHandler

            GroupCanceled
        {
            // Subscribes to GroupCanceled, a void event carrying a Selection.
            add
            {
                EVisOcx_GroupCanceledEventHandler handler;
                EVisOcx_GroupCanceledEventHandler currentHandler = this.GroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_GroupCanceledEventHandler newHandler =

                        (EVisOcx_GroupCanceledEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.GroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for GroupCanceled.
            remove
            {
                EVisOcx_GroupCanceledEventHandler handler;
                EVisOcx_GroupCanceledEventHandler currentHandler = this.GroupCanceledEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_GroupCanceledEventHandler newHandler =

                        (EVisOcx_GroupCanceledEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.GroupCanceledEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after the shape's data graphic changes.
        /// </summary>
        public event EVisOcx_ShapeDataGraphicChangedEventHandler

            ShapeDataGraphicChanged
        {
            // Subscribes to ShapeDataGraphicChanged with a Shape payload.
            add
            {
                EVisOcx_ShapeDataGraphicChangedEventHandler handler;
                EVisOcx_ShapeDataGraphicChangedEventHandler currentHandler = this.ShapeDataGraphicChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeDataGraphicChangedEventHandler newHandler =

                        (EVisOcx_ShapeDataGraphicChangedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeDataGraphicChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from ShapeDataGraphicChangedEvent.
            remove
            {
                EVisOcx_ShapeDataGraphicChangedEventHandler handler;
                EVisOcx_ShapeDataGraphicChangedEventHandler currentHandler = this.ShapeDataGraphicChangedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_ShapeDataGraphicChangedEventHandler newHandler =

                        (EVisOcx_ShapeDataGraphicChangedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.ShapeDataGraphicChangedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs just before Visio deletes the Recordset object.
        /// </summary>
        public event EVisOcx_BeforeDataRecordsetDeleteEventHandler

            BeforeDataRecordsetDelete
        {
            // Subscribes to BeforeDataRecordsetDelete; the sink wraps a DataRecordset.
            add
            {
                EVisOcx_BeforeDataRecordsetDeleteEventHandler handler;
                EVisOcx_BeforeDataRecordsetDeleteEventHandler currentHandler = this.BeforeDataRecordsetDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDataRecordsetDeleteEventHandler newHandler =

                        (EVisOcx_BeforeDataRecordsetDeleteEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDataRecordsetDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for BeforeDataRecordsetDelete.
            remove
            {
                EVisOcx_BeforeDataRecordsetDeleteEventHandler handler;
                EVisOcx_BeforeDataRecordsetDeleteEventHandler currentHandler = this.BeforeDataRecordsetDeleteEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_BeforeDataRecordsetDeleteEventHandler newHandler =

                        (EVisOcx_BeforeDataRecordsetDeleteEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.BeforeDataRecordsetDeleteEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after Visio adds a new Recordset object to a Shape object or a Document object.
        /// </summary>
        public event EVisOcx_DataRecordsetAddedEventHandler

            DataRecordsetAdded
        {
            // Subscribes to DataRecordsetAdded, also carrying a DataRecordset.
            add
            {
                EVisOcx_DataRecordsetAddedEventHandler handler;
                EVisOcx_DataRecordsetAddedEventHandler currentHandler = this.DataRecordsetAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DataRecordsetAddedEventHandler newHandler =

                        (EVisOcx_DataRecordsetAddedEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DataRecordsetAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Removal from DataRecordsetAddedEvent.
            remove
            {
                EVisOcx_DataRecordsetAddedEventHandler handler;
                EVisOcx_DataRecordsetAddedEventHandler currentHandler = this.DataRecordsetAddedEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_DataRecordsetAddedEventHandler newHandler =

                        (EVisOcx_DataRecordsetAddedEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.DataRecordsetAddedEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }

        /// <summary>
        ///This event occurs after Visio removes Hidden Information from a drawing.
        /// </summary>
        public event EVisOcx_AfterRemoveHiddenInformationEventHandler

            AfterRemoveHiddenInformation
        {
            // Subscribes to AfterRemoveHiddenInformation, raised with a Document by the last sink
            // callback in this class.
            add
            {
                EVisOcx_AfterRemoveHiddenInformationEventHandler handler;
                EVisOcx_AfterRemoveHiddenInformationEventHandler currentHandler = this.AfterRemoveHiddenInformationEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_AfterRemoveHiddenInformationEventHandler newHandler =

                        (EVisOcx_AfterRemoveHiddenInformationEventHandler)Delegate.Combine(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.AfterRemoveHiddenInformationEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
            // Same removal loop for AfterRemoveHiddenInformation; the last removal leaves null.
            remove
            {
                EVisOcx_AfterRemoveHiddenInformationEventHandler handler;
                EVisOcx_AfterRemoveHiddenInformationEventHandler currentHandler = this.AfterRemoveHiddenInformationEvent;

                do
                {
                    handler = currentHandler;
                    EVisOcx_AfterRemoveHiddenInformationEventHandler newHandler =

                        (EVisOcx_AfterRemoveHiddenInformationEventHandler)Delegate.Remove(handler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange(

                    ref this.AfterRemoveHiddenInformationEvent, newHandler,

                    handler);
                } while ((currentHandler != handler));
            }
        }
        
        /// <summary>
        /// Create sink support. 
        /// </summary>
        protected override void CreateSink()
        {
            // Sink setup runs inside a try whose catch discards every exception. A failure here
            // leaves the control running, but no COM callback ever reaches the RaiseOn methods, so
            // no handler is invoked.
            try
            {
                //
                // Create an instance of the IConnectionPoint's event sink.  In the 
                //   sink class, implement all the events that are defined in the 
                //   IConnectionPoint interface.
                //
                eventMulticaster = new AxDrawingControlEventMulticaster(this);
                // The cookie finds the EVisOcx connection point on ocx and registers
                // eventMulticaster with it. Because ocx is the event source, this works only after
                // AttachInterfaces has set it. The cookie is kept so DetachSink can disconnect.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, 
                            eventMulticaster, typeof(Microsoft.Office.Interop.VisOcx.

                EVisOcx));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Detach sink support.
        /// </summary>
        protected override void DetachSink()
        {
            // If CreateSink never assigned cookie, calling Disconnect throws
            // NullReferenceException and the empty catch absorbs it, so detaching completes
            // without an exception in either case.
            try
            {
                // Unregisters the sink, so the control stops calling the multicaster's methods.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Create all aggregated objects.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast throws, the catch leaves ocx null, so later property use reports
            // InvalidActiveXStateException instead of a cast error.
            try
            {
                // GetOcx returns the underlying COM object, and the cast fails if that object does
                // not expose IDrawingControl. A null result casts to null and leaves ocx null.
                this.ocx = ((Microsoft.Office.Interop.VisOcx.IDrawingControl)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        //
        // The following methods are called by the event sink to raise 
        //   the events of this control
        //
        internal void 

            RaiseOnDocumentOpened(object sender, EVisOcx_DocumentOpenedEvent

        e)
        {
            // Skips when DocumentOpenedEvent is null, so a COM callback with no subscribers costs
            // only this test.
            if ((this.DocumentOpenedEvent != null))
            {
                // Invokes each handler in subscription order with the sender the sink passed,
                // which is this control. An exception from one handler stops the rest and
                // propagates to the sink's DocumentOpened.
                this.DocumentOpenedEvent(sender, e);
            }
        }

        /// <summary>
        /// Called by the sink's DocumentCreated. It raises the designer's default event when a list
        /// exists and does nothing otherwise.
        /// </summary>
        internal void 

            RaiseOnDocumentCreated(object sender, EVisOcx_DocumentCreatedEvent

        e)
        {
            if ((this.DocumentCreatedEvent != null))
            {
                this.DocumentCreatedEvent(sender, e);
            }
        }

        /// <summary>
        /// Runs the DocumentSaved handlers when there are any. Nothing is returned to the sink, so
        /// handlers cannot report back through this path.
        /// </summary>
        internal void 

            RaiseOnDocumentSaved(object sender, EVisOcx_DocumentSavedEvent

        e)
        {
            if ((this.DocumentSavedEvent != null))
            {
                this.DocumentSavedEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null test and invocation for DocumentSavedAs; the event object the sink built is
        /// shared by every handler.
        /// </summary>
        internal void 

            RaiseOnDocumentSavedAs(object sender, EVisOcx_DocumentSavedAsEvent

        e)
        {
            if ((this.DocumentSavedAsEvent != null))
            {
                this.DocumentSavedAsEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises DocumentChanged. The delegate field is read once for the test and again for the
        /// call.
        /// </summary>
        internal void 

            RaiseOnDocumentChanged(object sender, EVisOcx_DocumentChangedEvent

        e)
        {
            if ((this.DocumentChangedEvent != null))
            {
                this.DocumentChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeDocumentClose; handlers run in order, and a handler that throws prevents
        /// those after it.
        /// </summary>
        internal void 

            RaiseOnBeforeDocumentClose(object sender, EVisOcx_BeforeDocumentCloseEvent

        e)
        {
            if ((this.BeforeDocumentCloseEvent != null))
            {
                this.BeforeDocumentCloseEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises StyleAdded with the event object wrapping the new Style.
        /// </summary>
        internal void 

            RaiseOnStyleAdded(object sender, EVisOcx_StyleAddedEvent

        e)
        {
            if ((this.StyleAddedEvent != null))
            {
                this.StyleAddedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event named StyleChangedEvent from the StyleChangedEventEvent field; the
        /// sink's StyleChanged callback is its only caller in this file.
        /// </summary>
        internal void 

            RaiseOnStyleChangedEvent(object sender, EVisOcx_StyleChangedEvent

        e)
        {
            if ((this.StyleChangedEventEvent != null))
            {
                this.StyleChangedEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeStyleDelete. It is void, so it is distinct from the bool query at
        /// RaiseOnQueryCancelStyleDelete.
        /// </summary>
        internal void 

            RaiseOnBeforeStyleDelete(object sender, EVisOcx_BeforeStyleDeleteEvent

        e)
        {
            if ((this.BeforeStyleDeleteEvent != null))
            {
                this.BeforeStyleDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MasterAdded for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnMasterAdded(object sender, EVisOcx_MasterAddedEvent

        e)
        {
            if ((this.MasterAddedEvent != null))
            {
                this.MasterAddedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MasterChanged; with no subscribers the callback returns immediately.
        /// </summary>
        internal void 

            RaiseOnMasterChanged(object sender, EVisOcx_MasterChangedEvent

        e)
        {
            if ((this.MasterChangedEvent != null))
            {
                this.MasterChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeMasterDelete with the control as sender.
        /// </summary>
        internal void 

            RaiseOnBeforeMasterDelete(object sender, EVisOcx_BeforeMasterDeleteEvent

        e)
        {
            if ((this.BeforeMasterDeleteEvent != null))
            {
                this.BeforeMasterDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises PageAdded, passing the sink's event object unchanged to each handler.
        /// </summary>
        internal void 

            RaiseOnPageAdded(object sender, EVisOcx_PageAddedEvent

        e)
        {
            if ((this.PageAddedEvent != null))
            {
                this.PageAddedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises PageChanged for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnPageChanged(object sender, EVisOcx_PageChangedEvent

        e)
        {
            if ((this.PageChangedEvent != null))
            {
                this.PageChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforePageDelete; this returns nothing to the sink.
        /// </summary>
        internal void 

            RaiseOnBeforePageDelete(object sender, EVisOcx_BeforePageDeleteEvent

        e)
        {
            if ((this.BeforePageDeleteEvent != null))
            {
                this.BeforePageDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ShapeAdded with a Shape payload.
        /// </summary>
        internal void 

            RaiseOnShapeAdded(object sender, EVisOcx_ShapeAddedEvent

        e)
        {
            if ((this.ShapeAddedEvent != null))
            {
                this.ShapeAddedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeSelectionDelete with a Selection payload.
        /// </summary>
        internal void 

            RaiseOnBeforeSelectionDelete(object sender, EVisOcx_BeforeSelectionDeleteEvent

        e)
        {
            if ((this.BeforeSelectionDeleteEvent != null))
            {
                this.BeforeSelectionDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises RunModeEntered for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnRunModeEntered(object sender, EVisOcx_RunModeEnteredEvent

        e)
        {
            if ((this.RunModeEnteredEvent != null))
            {
                this.RunModeEnteredEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises DesignModeEntered for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnDesignModeEntered(object sender, EVisOcx_DesignModeEnteredEvent

        e)
        {
            if ((this.DesignModeEnteredEvent != null))
            {
                this.DesignModeEnteredEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeDocumentSave; handlers return nothing to the control.
        /// </summary>
        internal void 

            RaiseOnBeforeDocumentSave(object sender, EVisOcx_BeforeDocumentSaveEvent

        e)
        {
            if ((this.BeforeDocumentSaveEvent != null))
            {
                this.BeforeDocumentSaveEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeDocumentSaveAs the same way.
        /// </summary>
        internal void 

            RaiseOnBeforeDocumentSaveAs(object sender, EVisOcx_BeforeDocumentSaveAsEvent

        e)
        {
            if ((this.BeforeDocumentSaveAsEvent != null))
            {
                this.BeforeDocumentSaveAsEvent(sender, e);
            }
        }

        /// <summary>
        /// Returns the value of the last handler in the list, because a multicast delegate with a
        /// return type yields only its final call's result. With handlers returning true then
        /// false, the result is false, and the earlier true is discarded.
        /// </summary>
        internal bool

            RaiseOnQueryCancelDocumentClose(object sender, EVisOcx_QueryCancelDocumentCloseEvent

        e)
        {
            if ((this.QueryCancelDocumentCloseEvent != null))
            {
                return this.QueryCancelDocumentCloseEvent(sender, e);
            }
            // false is returned when nobody is subscribed.
            return false;
        }

        /// <summary>
        /// Raises DocumentCloseCanceled; void, so nothing flows back.
        /// </summary>
        internal void 

            RaiseOnDocumentCloseCanceled(object sender, EVisOcx_DocumentCloseCanceledEvent

        e)
        {
            if ((this.DocumentCloseCanceledEvent != null))
            {
                this.DocumentCloseCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for style deletion. Every handler runs, but only the last one's result is
        /// returned to the sink.
        /// </summary>
        internal bool

            RaiseOnQueryCancelStyleDelete(object sender, EVisOcx_QueryCancelStyleDeleteEvent

        e)
        {
            if ((this.QueryCancelStyleDeleteEvent != null))
            {
                return this.QueryCancelStyleDeleteEvent(sender, e);
            }
            // Default answer with no subscribers.
            return false;
        }

        /// <summary>
        /// Raises StyleDeleteCanceled for any subscribers.
        /// </summary>
        internal void 

            RaiseOnStyleDeleteCanceled(object sender, EVisOcx_StyleDeleteCanceledEvent

        e)
        {
            if ((this.StyleDeleteCanceledEvent != null))
            {
                this.StyleDeleteCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for master deletion, with the same last-handler-wins rule as
        /// RaiseOnQueryCancelDocumentClose.
        /// </summary>
        internal bool

            RaiseOnQueryCancelMasterDelete(object sender, EVisOcx_QueryCancelMasterDeleteEvent

        e)
        {
            if ((this.QueryCancelMasterDeleteEvent != null))
            {
                return this.QueryCancelMasterDeleteEvent(sender, e);
            }
            // false when the list is empty.
            return false;
        }

        /// <summary>
        /// Raises MasterDeleteCanceled.
        /// </summary>
        internal void 

            RaiseOnMasterDeleteCanceled(object sender, EVisOcx_MasterDeleteCanceledEvent

        e)
        {
            if ((this.MasterDeleteCanceledEvent != null))
            {
                this.MasterDeleteCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for page deletion; if a handler throws, no value is returned and the
        /// exception reaches the sink.
        /// </summary>
        internal bool

            RaiseOnQueryCancelPageDelete(object sender, EVisOcx_QueryCancelPageDeleteEvent

        e)
        {
            if ((this.QueryCancelPageDeleteEvent != null))
            {
                return this.QueryCancelPageDeleteEvent(sender, e);
            }
            // false with no subscribers.
            return false;
        }

        /// <summary>
        /// Raises PageDeleteCanceled.
        /// </summary>
        internal void 

            RaiseOnPageDeleteCanceled(object sender, EVisOcx_PageDeleteCanceledEvent

        e)
        {
            if ((this.PageDeleteCanceledEvent != null))
            {
                this.PageDeleteCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ShapeParentChanged with a Shape payload.
        /// </summary>
        internal void 

            RaiseOnShapeParentChanged(object sender, EVisOcx_ShapeParentChangedEvent

        e)
        {
            if ((this.ShapeParentChangedEvent != null))
            {
                this.ShapeParentChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeShapeTextEdit; void, so it cannot answer the control.
        /// </summary>
        internal void 

            RaiseOnBeforeShapeTextEdit(object sender, EVisOcx_BeforeShapeTextEditEvent

        e)
        {
            if ((this.BeforeShapeTextEditEvent != null))
            {
                this.BeforeShapeTextEditEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ShapeExitedTextEdit for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnShapeExitedTextEdit(object sender, EVisOcx_ShapeExitedTextEditEvent

        e)
        {
            if ((this.ShapeExitedTextEditEvent != null))
            {
                this.ShapeExitedTextEditEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for selection deletion, returning the last handler's result.
        /// </summary>
        internal bool

            RaiseOnQueryCancelSelectionDelete(object sender, EVisOcx_QueryCancelSelectionDeleteEvent

        e)
        {
            if ((this.QueryCancelSelectionDeleteEvent != null))
            {
                return this.QueryCancelSelectionDeleteEvent(sender, e);
            }
            // false when nobody subscribed.
            return false;
        }

        /// <summary>
        /// Raises SelectionDeleteCanceled.
        /// </summary>
        internal void 

            RaiseOnSelectionDeleteCanceled(object sender, EVisOcx_SelectionDeleteCanceledEvent

        e)
        {
            if ((this.SelectionDeleteCanceledEvent != null))
            {
                this.SelectionDeleteCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for ungrouping, returning the last handler's result.
        /// </summary>
        internal bool

            RaiseOnQueryCancelUngroup(object sender, EVisOcx_QueryCancelUngroupEvent

        e)
        {
            if ((this.QueryCancelUngroupEvent != null))
            {
                return this.QueryCancelUngroupEvent(sender, e);
            }
            // false with an empty list.
            return false;
        }

        /// <summary>
        /// Raises UngroupCanceled.
        /// </summary>
        internal void 

            RaiseOnUngroupCanceled(object sender, EVisOcx_UngroupCanceledEvent

        e)
        {
            if ((this.UngroupCanceledEvent != null))
            {
                this.UngroupCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for convert-to-group, returning the last handler's result.
        /// </summary>
        internal bool

            RaiseOnQueryCancelConvertToGroup(object sender, EVisOcx_QueryCancelConvertToGroupEvent

        e)
        {
            if ((this.QueryCancelConvertToGroupEvent != null))
            {
                return this.QueryCancelConvertToGroupEvent(sender, e);
            }
            // false with no subscribers.
            return false;
        }

        /// <summary>
        /// Raises ConvertToGroupCanceled.
        /// </summary>
        internal void 

            RaiseOnConvertToGroupCanceled(object sender, EVisOcx_ConvertToGroupCanceledEvent

        e)
        {
            if ((this.ConvertToGroupCanceledEvent != null))
            {
                this.ConvertToGroupCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises SelectionChanged, whose event object wraps a Window.
        /// </summary>
        internal void 

            RaiseOnSelectionChanged(object sender, EVisOcx_SelectionChangedEvent

        e)
        {
            if ((this.SelectionChangedEvent != null))
            {
                this.SelectionChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeWindowClosed with a Window payload.
        /// </summary>
        internal void 

            RaiseOnBeforeWindowClosed(object sender, EVisOcx_BeforeWindowClosedEvent

        e)
        {
            if ((this.BeforeWindowClosedEvent != null))
            {
                this.BeforeWindowClosedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowActivated for any current subscribers.
        /// </summary>
        internal void 

            RaiseOnWindowActivated(object sender, EVisOcx_WindowActivatedEvent

        e)
        {
            if ((this.WindowActivatedEvent != null))
            {
                this.WindowActivatedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeWindowSelDelete with a Window payload.
        /// </summary>
        internal void 

            RaiseOnBeforeWindowSelDelete(object sender, EVisOcx_BeforeWindowSelDeleteEvent

        e)
        {
            if ((this.BeforeWindowSelDeleteEvent != null))
            {
                this.BeforeWindowSelDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeWindowPageTurn; void, so it returns nothing to the control.
        /// </summary>
        internal void 

            RaiseOnBeforeWindowPageTurn(object sender, EVisOcx_BeforeWindowPageTurnEvent

        e)
        {
            if ((this.BeforeWindowPageTurnEvent != null))
            {
                this.BeforeWindowPageTurnEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowTurnedToPage.
        /// </summary>
        internal void 

            RaiseOnWindowTurnedToPage(object sender, EVisOcx_WindowTurnedToPageEvent

        e)
        {
            if ((this.WindowTurnedToPageEvent != null))
            {
                this.WindowTurnedToPageEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises WindowChanged.
        /// </summary>
        internal void 

            RaiseOnWindowChanged(object sender, EVisOcx_WindowChangedEvent

        e)
        {
            if ((this.WindowChangedEvent != null))
            {
                this.WindowChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ViewChanged.
        /// </summary>
        internal void 

            RaiseOnViewChanged(object sender, EVisOcx_ViewChangedEvent

        e)
        {
            if ((this.ViewChangedEvent != null))
            {
                this.ViewChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for window close, returning the last handler's result to the sink.
        /// </summary>
        internal bool

            RaiseOnQueryCancelWindowClose(object sender, EVisOcx_QueryCancelWindowCloseEvent

        e)
        {
            if ((this.QueryCancelWindowCloseEvent != null))
            {
                return this.QueryCancelWindowCloseEvent(sender, e);
            }
            // false when the list is null.
            return false;
        }

        /// <summary>
        /// Raises WindowCloseCanceled.
        /// </summary>
        internal void 

            RaiseOnWindowCloseCanceled(object sender, EVisOcx_WindowCloseCanceledEvent

        e)
        {
            if ((this.WindowCloseCanceledEvent != null))
            {
                this.WindowCloseCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool result for the keystroke message; the name carries a doubled On because the event
        /// is named OnKeystrokeMessageForAddon.
        /// </summary>
        internal bool

            RaiseOnOnKeystrokeMessageForAddon(object sender, EVisOcx_OnKeystrokeMessageForAddonEvent

        e)
        {
            if ((this.OnKeystrokeMessageForAddonEvent != null))
            {
                return this.OnKeystrokeMessageForAddonEvent(sender, e);
            }
            // false when nobody subscribed.
            return false;
        }

        /// <summary>
        /// Raises MouseDownEvent. Handlers report back by changing e.cancelDefault rather than by
        /// returning a value, and the sink reads that field after this returns.
        /// </summary>
        internal void 

            RaiseOnMouseDownEvent(object sender, EVisOcx_MouseDownEvent

        e)
        {
            if ((this.MouseDownEventEvent != null))
            {
                this.MouseDownEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseMoveEvent; every handler gets the same event object, so its cancelDefault
        /// reflects all earlier handlers' changes.
        /// </summary>
        internal void 

            RaiseOnMouseMoveEvent(object sender, EVisOcx_MouseMoveEvent

        e)
        {
            if ((this.MouseMoveEventEvent != null))
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises MouseUpEvent with the same write-back arrangement.
        /// </summary>
        internal void 

            RaiseOnMouseUpEvent(object sender, EVisOcx_MouseUpEvent

        e)
        {
            if ((this.MouseUpEventEvent != null))
            {
                this.MouseUpEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyDownEvent; the sink reads e.cancelDefault after this returns.
        /// </summary>
        internal void 

            RaiseOnKeyDownEvent(object sender, EVisOcx_KeyDownEvent

        e)
        {
            if ((this.KeyDownEventEvent != null))
            {
                this.KeyDownEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyPressEvent with the same write-back arrangement.
        /// </summary>
        internal void 

            RaiseOnKeyPressEvent(object sender, EVisOcx_KeyPressEvent

        e)
        {
            if ((this.KeyPressEventEvent != null))
            {
                this.KeyPressEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyUpEvent with the same write-back arrangement.
        /// </summary>
        internal void 

            RaiseOnKeyUpEvent(object sender, EVisOcx_KeyUpEvent

        e)
        {
            if ((this.KeyUpEventEvent != null))
            {
                this.KeyUpEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Bool query for grouping, returning the last handler's result.
        /// </summary>
        internal bool

            RaiseOnQueryCancelGroup(object sender, EVisOcx_QueryCancelGroupEvent

        e)
        {
            if ((this.QueryCancelGroupEvent != null))
            {
                return this.QueryCancelGroupEvent(sender, e);
            }
            // false with no subscribers.
            return false;
        }

        /// <summary>
        /// Raises GroupCanceled.
        /// </summary>
        internal void 

            RaiseOnGroupCanceled(object sender, EVisOcx_GroupCanceledEvent

        e)
        {
            if ((this.GroupCanceledEvent != null))
            {
                this.GroupCanceledEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises ShapeDataGraphicChanged with a Shape payload.
        /// </summary>
        internal void 

            RaiseOnShapeDataGraphicChanged(object sender, EVisOcx_ShapeDataGraphicChangedEvent

        e)
        {
            if ((this.ShapeDataGraphicChangedEvent != null))
            {
                this.ShapeDataGraphicChangedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeDataRecordsetDelete with a DataRecordset payload.
        /// </summary>
        internal void 

            RaiseOnBeforeDataRecordsetDelete(object sender, EVisOcx_BeforeDataRecordsetDeleteEvent

        e)
        {
            if ((this.BeforeDataRecordsetDeleteEvent != null))
            {
                this.BeforeDataRecordsetDeleteEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises DataRecordsetAdded.
        /// </summary>
        internal void 

            RaiseOnDataRecordsetAdded(object sender, EVisOcx_DataRecordsetAddedEvent

        e)
        {
            if ((this.DataRecordsetAddedEvent != null))
            {
                this.DataRecordsetAddedEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises AfterRemoveHiddenInformation, the last of the forwarding methods that the sink
        /// calls.
        /// </summary>
        internal void 

            RaiseOnAfterRemoveHiddenInformation(object sender, EVisOcx_AfterRemoveHiddenInformationEvent

        e)
        {
            if ((this.AfterRemoveHiddenInformationEvent != null))
            {
                this.AfterRemoveHiddenInformationEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// The event sink: receives the control's events and raises them on the AxDrawingControl.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDrawingControlEventMulticaster : Microsoft.Office.Interop.VisOcx.EVisOcx
    {
        /// <summary>
        /// The wrapper that every callback forwards to. It is set once in the constructor and never
        /// changed.
        /// </summary>
        private AxDrawingControl parent;

        /// <summary>
        /// The value is stored without a null check. CreateSink passes this, so parent is the
        /// control whose events are raised.
        /// </summary>
        public AxDrawingControlEventMulticaster(AxDrawingControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the COM control through the EVisOcx interface. It wraps doc in an event object
        /// and raises DocumentOpened with parent, not this sink, as sender, so handlers see the
        /// AxDrawingControl they subscribed to.
        /// </summary>
        public virtual void DocumentOpened(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentOpenedEvent e = new EVisOcx_DocumentOpenedEvent(doc);
            this.parent.RaiseOnDocumentOpened(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DocumentCreated on parent.
        /// </summary>
        public virtual void DocumentCreated(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentCreatedEvent e = new EVisOcx_DocumentCreatedEvent(doc);
            this.parent.RaiseOnDocumentCreated(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DocumentSaved; any exception from a handler propagates out of this
        /// callback.
        /// </summary>
        public virtual void DocumentSaved(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentSavedEvent e = new EVisOcx_DocumentSavedEvent(doc);
            this.parent.RaiseOnDocumentSaved(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DocumentSavedAs.
        /// </summary>
        public virtual void DocumentSavedAs(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentSavedAsEvent e = new EVisOcx_DocumentSavedAsEvent(doc);
            this.parent.RaiseOnDocumentSavedAs(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DocumentChanged.
        /// </summary>
        public virtual void DocumentChanged(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentChangedEvent e = new EVisOcx_DocumentChangedEvent(doc);
            this.parent.RaiseOnDocumentChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises BeforeDocumentClose; the callback returns nothing to the control.
        /// </summary>
        public virtual void BeforeDocumentClose(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_BeforeDocumentCloseEvent e = new EVisOcx_BeforeDocumentCloseEvent(doc);
            this.parent.RaiseOnBeforeDocumentClose(this.parent, e);
        }

        /// <summary>
        /// Wraps style and raises StyleAdded.
        /// </summary>
        public virtual void StyleAdded(Microsoft.Office.Interop.Visio.Style style)
        {
            EVisOcx_StyleAddedEvent e = new EVisOcx_StyleAddedEvent(style);
            this.parent.RaiseOnStyleAdded(this.parent, e);
        }

        /// <summary>
        /// The COM callback is named StyleChanged, but it raises the event named StyleChangedEvent
        /// through RaiseOnStyleChangedEvent.
        /// </summary>
        public virtual void StyleChanged(Microsoft.Office.Interop.Visio.Style style)
        {
            EVisOcx_StyleChangedEvent e = new EVisOcx_StyleChangedEvent(style);
            this.parent.RaiseOnStyleChangedEvent(this.parent, e);
        }

        /// <summary>
        /// Wraps style and raises BeforeStyleDelete.
        /// </summary>
        public virtual void BeforeStyleDelete(Microsoft.Office.Interop.Visio.Style style)
        {
            EVisOcx_BeforeStyleDeleteEvent e = new EVisOcx_BeforeStyleDeleteEvent(style);
            this.parent.RaiseOnBeforeStyleDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps master and raises MasterAdded.
        /// </summary>
        public virtual void MasterAdded(Microsoft.Office.Interop.Visio.Master master)
        {
            EVisOcx_MasterAddedEvent e = new EVisOcx_MasterAddedEvent(master);
            this.parent.RaiseOnMasterAdded(this.parent, e);
        }

        /// <summary>
        /// Wraps master and raises MasterChanged.
        /// </summary>
        public virtual void MasterChanged(Microsoft.Office.Interop.Visio.Master master)
        {
            EVisOcx_MasterChangedEvent e = new EVisOcx_MasterChangedEvent(master);
            this.parent.RaiseOnMasterChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps master and raises BeforeMasterDelete.
        /// </summary>
        public virtual void BeforeMasterDelete(Microsoft.Office.Interop.Visio.Master master)
        {
            EVisOcx_BeforeMasterDeleteEvent e = new EVisOcx_BeforeMasterDeleteEvent(master);
            this.parent.RaiseOnBeforeMasterDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps page and raises PageAdded.
        /// </summary>
        public virtual void PageAdded(Microsoft.Office.Interop.Visio.Page page)
        {
            EVisOcx_PageAddedEvent e = new EVisOcx_PageAddedEvent(page);
            this.parent.RaiseOnPageAdded(this.parent, e);
        }

        /// <summary>
        /// Wraps page and raises PageChanged.
        /// </summary>
        public virtual void PageChanged(Microsoft.Office.Interop.Visio.Page page)
        {
            EVisOcx_PageChangedEvent e = new EVisOcx_PageChangedEvent(page);
            this.parent.RaiseOnPageChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps page and raises BeforePageDelete.
        /// </summary>
        public virtual void BeforePageDelete(Microsoft.Office.Interop.Visio.Page page)
        {
            EVisOcx_BeforePageDeleteEvent e = new EVisOcx_BeforePageDeleteEvent(page);
            this.parent.RaiseOnBeforePageDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps shape and raises ShapeAdded.
        /// </summary>
        public virtual void ShapeAdded(Microsoft.Office.Interop.Visio.Shape shape)
        {
            EVisOcx_ShapeAddedEvent e = new EVisOcx_ShapeAddedEvent(shape);
            this.parent.RaiseOnShapeAdded(this.parent, e);
        }

        /// <summary>
        /// Wraps selection and raises BeforeSelectionDelete.
        /// </summary>
        public virtual void BeforeSelectionDelete(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_BeforeSelectionDeleteEvent e = new EVisOcx_BeforeSelectionDeleteEvent(selection);
            this.parent.RaiseOnBeforeSelectionDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises RunModeEntered.
        /// </summary>
        public virtual void RunModeEntered(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_RunModeEnteredEvent e = new EVisOcx_RunModeEnteredEvent(doc);
            this.parent.RaiseOnRunModeEntered(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DesignModeEntered.
        /// </summary>
        public virtual void DesignModeEntered(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DesignModeEnteredEvent e = new EVisOcx_DesignModeEnteredEvent(doc);
            this.parent.RaiseOnDesignModeEntered(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises BeforeDocumentSave.
        /// </summary>
        public virtual void BeforeDocumentSave(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_BeforeDocumentSaveEvent e = new EVisOcx_BeforeDocumentSaveEvent(doc);
            this.parent.RaiseOnBeforeDocumentSave(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises BeforeDocumentSaveAs.
        /// </summary>
        public virtual void BeforeDocumentSaveAs(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_BeforeDocumentSaveAsEvent e = new EVisOcx_BeforeDocumentSaveAsEvent(doc);
            this.parent.RaiseOnBeforeDocumentSaveAs(this.parent, e);
        }

        /// <summary>
        /// Returns the subscribers' answer to the COM caller: the last handler's bool, or false
        /// with none.
        /// </summary>
        public virtual bool QueryCancelDocumentClose(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_QueryCancelDocumentCloseEvent e = new EVisOcx_QueryCancelDocumentCloseEvent(doc);
            return this.parent.RaiseOnQueryCancelDocumentClose(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises DocumentCloseCanceled.
        /// </summary>
        public virtual void DocumentCloseCanceled(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_DocumentCloseCanceledEvent e = new EVisOcx_DocumentCloseCanceledEvent(doc);
            this.parent.RaiseOnDocumentCloseCanceled(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelStyleDelete to the control.
        /// </summary>
        public virtual bool QueryCancelStyleDelete(Microsoft.Office.Interop.Visio.Style style)
        {
            EVisOcx_QueryCancelStyleDeleteEvent e = new EVisOcx_QueryCancelStyleDeleteEvent(style);
            return this.parent.RaiseOnQueryCancelStyleDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps style and raises StyleDeleteCanceled.
        /// </summary>
        public virtual void StyleDeleteCanceled(Microsoft.Office.Interop.Visio.Style style)
        {
            EVisOcx_StyleDeleteCanceledEvent e = new EVisOcx_StyleDeleteCanceledEvent(style);
            this.parent.RaiseOnStyleDeleteCanceled(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelMasterDelete to the control.
        /// </summary>
        public virtual bool QueryCancelMasterDelete(Microsoft.Office.Interop.Visio.Master master)
        {
            EVisOcx_QueryCancelMasterDeleteEvent e = new EVisOcx_QueryCancelMasterDeleteEvent(master);
            return this.parent.RaiseOnQueryCancelMasterDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps master and raises MasterDeleteCanceled.
        /// </summary>
        public virtual void MasterDeleteCanceled(Microsoft.Office.Interop.Visio.Master master)
        {
            EVisOcx_MasterDeleteCanceledEvent e = new EVisOcx_MasterDeleteCanceledEvent(master);
            this.parent.RaiseOnMasterDeleteCanceled(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelPageDelete to the control.
        /// </summary>
        public virtual bool QueryCancelPageDelete(Microsoft.Office.Interop.Visio.Page page)
        {
            EVisOcx_QueryCancelPageDeleteEvent e = new EVisOcx_QueryCancelPageDeleteEvent(page);
            return this.parent.RaiseOnQueryCancelPageDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps page and raises PageDeleteCanceled.
        /// </summary>
        public virtual void PageDeleteCanceled(Microsoft.Office.Interop.Visio.Page page)
        {
            EVisOcx_PageDeleteCanceledEvent e = new EVisOcx_PageDeleteCanceledEvent(page);
            this.parent.RaiseOnPageDeleteCanceled(this.parent, e);
        }

        /// <summary>
        /// Wraps shape and raises ShapeParentChanged.
        /// </summary>
        public virtual void ShapeParentChanged(Microsoft.Office.Interop.Visio.Shape shape)
        {
            EVisOcx_ShapeParentChangedEvent e = new EVisOcx_ShapeParentChangedEvent(shape);
            this.parent.RaiseOnShapeParentChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps shape and raises BeforeShapeTextEdit.
        /// </summary>
        public virtual void BeforeShapeTextEdit(Microsoft.Office.Interop.Visio.Shape shape)
        {
            EVisOcx_BeforeShapeTextEditEvent e = new EVisOcx_BeforeShapeTextEditEvent(shape);
            this.parent.RaiseOnBeforeShapeTextEdit(this.parent, e);
        }

        /// <summary>
        /// Wraps shape and raises ShapeExitedTextEdit.
        /// </summary>
        public virtual void ShapeExitedTextEdit(Microsoft.Office.Interop.Visio.Shape shape)
        {
            EVisOcx_ShapeExitedTextEditEvent e = new EVisOcx_ShapeExitedTextEditEvent(shape);
            this.parent.RaiseOnShapeExitedTextEdit(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelSelectionDelete to the control.
        /// </summary>
        public virtual bool QueryCancelSelectionDelete(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_QueryCancelSelectionDeleteEvent e = new EVisOcx_QueryCancelSelectionDeleteEvent(selection);
            return this.parent.RaiseOnQueryCancelSelectionDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps selection and raises SelectionDeleteCanceled.
        /// </summary>
        public virtual void SelectionDeleteCanceled(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_SelectionDeleteCanceledEvent e = new EVisOcx_SelectionDeleteCanceledEvent(selection);
            this.parent.RaiseOnSelectionDeleteCanceled(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelUngroup, computed from a Selection payload.
        /// </summary>
        public virtual bool QueryCancelUngroup(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_QueryCancelUngroupEvent e = new EVisOcx_QueryCancelUngroupEvent(selection);
            return this.parent.RaiseOnQueryCancelUngroup(this.parent, e);
        }

        /// <summary>
        /// Wraps selection and raises UngroupCanceled.
        /// </summary>
        public virtual void UngroupCanceled(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_UngroupCanceledEvent e = new EVisOcx_UngroupCanceledEvent(selection);
            this.parent.RaiseOnUngroupCanceled(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelConvertToGroup to the control.
        /// </summary>
        public virtual bool QueryCancelConvertToGroup(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_QueryCancelConvertToGroupEvent e = new EVisOcx_QueryCancelConvertToGroupEvent(selection);
            return this.parent.RaiseOnQueryCancelConvertToGroup(this.parent, e);
        }

        /// <summary>
        /// Wraps selection and raises ConvertToGroupCanceled.
        /// </summary>
        public virtual void ConvertToGroupCanceled(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_ConvertToGroupCanceledEvent e = new EVisOcx_ConvertToGroupCanceledEvent(selection);
            this.parent.RaiseOnConvertToGroupCanceled(this.parent, e);
        }

        /// <summary>
        /// Receives a Window, wraps it, and raises SelectionChanged.
        /// </summary>
        public virtual void SelectionChanged(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_SelectionChangedEvent e = new EVisOcx_SelectionChangedEvent(window);
            this.parent.RaiseOnSelectionChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises BeforeWindowClosed.
        /// </summary>
        public virtual void BeforeWindowClosed(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_BeforeWindowClosedEvent e = new EVisOcx_BeforeWindowClosedEvent(window);
            this.parent.RaiseOnBeforeWindowClosed(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises WindowActivated.
        /// </summary>
        public virtual void WindowActivated(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_WindowActivatedEvent e = new EVisOcx_WindowActivatedEvent(window);
            this.parent.RaiseOnWindowActivated(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises BeforeWindowSelDelete.
        /// </summary>
        public virtual void BeforeWindowSelDelete(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_BeforeWindowSelDeleteEvent e = new EVisOcx_BeforeWindowSelDeleteEvent(window);
            this.parent.RaiseOnBeforeWindowSelDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises BeforeWindowPageTurn.
        /// </summary>
        public virtual void BeforeWindowPageTurn(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_BeforeWindowPageTurnEvent e = new EVisOcx_BeforeWindowPageTurnEvent(window);
            this.parent.RaiseOnBeforeWindowPageTurn(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises WindowTurnedToPage.
        /// </summary>
        public virtual void WindowTurnedToPage(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_WindowTurnedToPageEvent e = new EVisOcx_WindowTurnedToPageEvent(window);
            this.parent.RaiseOnWindowTurnedToPage(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises WindowChanged.
        /// </summary>
        public virtual void WindowChanged(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_WindowChangedEvent e = new EVisOcx_WindowChangedEvent(window);
            this.parent.RaiseOnWindowChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises ViewChanged.
        /// </summary>
        public virtual void ViewChanged(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_ViewChangedEvent e = new EVisOcx_ViewChangedEvent(window);
            this.parent.RaiseOnViewChanged(this.parent, e);
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelWindowClose to the control.
        /// </summary>
        public virtual bool QueryCancelWindowClose(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_QueryCancelWindowCloseEvent e = new EVisOcx_QueryCancelWindowCloseEvent(window);
            return this.parent.RaiseOnQueryCancelWindowClose(this.parent, e);
        }

        /// <summary>
        /// Wraps window and raises WindowCloseCanceled.
        /// </summary>
        public virtual void WindowCloseCanceled(Microsoft.Office.Interop.Visio.Window window)
        {
            EVisOcx_WindowCloseCanceledEvent e = new EVisOcx_WindowCloseCanceledEvent(window);
            this.parent.RaiseOnWindowCloseCanceled(this.parent, e);
        }

        /// <summary>
        /// Wraps mSG and returns the bool from RaiseOnOnKeystrokeMessageForAddon, which is false
        /// when nobody subscribed.
        /// </summary>
        public virtual bool OnKeystrokeMessageForAddon(Microsoft.Office.Interop.Visio.MSGWrap mSG)
        {
            EVisOcx_OnKeystrokeMessageForAddonEvent e = new EVisOcx_OnKeystrokeMessageForAddonEvent(mSG);
            return this.parent.RaiseOnOnKeystrokeMessageForAddon(this.parent, e);
        }

        /// <summary>
        /// Handles a ref parameter: the incoming cancelDefault goes into the event object, handlers
        /// run, and the event object's cancelDefault is written back, so whatever a handler leaves
        /// there is what the COM caller sees.
        /// </summary>
        public virtual void MouseDown(int button, int keyButtonState, double x, double y, ref bool cancelDefault)
        {
            // button, keyButtonState, x and y are passed to the event object unchanged.
            EVisOcx_MouseDownEvent e = new EVisOcx_MouseDownEvent(button, keyButtonState, x, y, cancelDefault);
            // Handlers run synchronously here, so the write-back below sees every change they
            // made.
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
            // Worked case: incoming false, one handler sets e.cancelDefault to true, and the
            // control receives true. Without this line a handler's change would never reach the
            // caller.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Same ref round trip as MouseDown, but raising MouseMoveEvent.
        /// </summary>
        public virtual void MouseMove(int button, int keyButtonState, double x, double y, ref bool cancelDefault)
        {
            EVisOcx_MouseMoveEvent e = new EVisOcx_MouseMoveEvent(button, keyButtonState, x, y, cancelDefault);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
            // Copies the handlers' final cancelDefault back to the COM caller.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Same ref round trip, raising MouseUpEvent.
        /// </summary>
        public virtual void MouseUp(int button, int keyButtonState, double x, double y, ref bool cancelDefault)
        {
            EVisOcx_MouseUpEvent e = new EVisOcx_MouseUpEvent(button, keyButtonState, x, y, cancelDefault);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
            // Writes the handlers' final cancelDefault back to the COM caller.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Passes keyCode and keyButtonState through and carries cancelDefault in and back out,
        /// raising KeyDownEvent.
        /// </summary>
        public virtual void KeyDown(int keyCode, int keyButtonState, ref bool cancelDefault)
        {
            EVisOcx_KeyDownEvent e = new EVisOcx_KeyDownEvent(keyCode, keyButtonState, cancelDefault);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // Writes back the value the last handler to touch e.cancelDefault stored there.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Only keyAscii and the cancelDefault flag are passed; the flag round-trips the same way,
        /// raising KeyPressEvent.
        /// </summary>
        public virtual void KeyPress(int keyAscii, ref bool cancelDefault)
        {
            EVisOcx_KeyPressEvent e = new EVisOcx_KeyPressEvent(keyAscii, cancelDefault);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // Writes the handlers' final cancelDefault back to the COM caller.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Same shape as KeyDown, raising KeyUpEvent.
        /// </summary>
        public virtual void KeyUp(int keyCode, int keyButtonState, ref bool cancelDefault)
        {
            EVisOcx_KeyUpEvent e = new EVisOcx_KeyUpEvent(keyCode, keyButtonState, cancelDefault);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Writes the handlers' final cancelDefault back to the COM caller.
            cancelDefault = e.cancelDefault;
        }

        /// <summary>
        /// Returns the result of RaiseOnQueryCancelGroup to the control.
        /// </summary>
        public virtual bool QueryCancelGroup(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_QueryCancelGroupEvent e = new EVisOcx_QueryCancelGroupEvent(selection);
            return this.parent.RaiseOnQueryCancelGroup(this.parent, e);
        }

        /// <summary>
        /// Wraps selection and raises GroupCanceled.
        /// </summary>
        public virtual void GroupCanceled(Microsoft.Office.Interop.Visio.Selection selection)
        {
            EVisOcx_GroupCanceledEvent e = new EVisOcx_GroupCanceledEvent(selection);
            this.parent.RaiseOnGroupCanceled(this.parent, e);
        }

        /// <summary>
        /// Wraps shape and raises ShapeDataGraphicChanged.
        /// </summary>
        public virtual void ShapeDataGraphicChanged(Microsoft.Office.Interop.Visio.Shape shape)
        {
            EVisOcx_ShapeDataGraphicChangedEvent e = new EVisOcx_ShapeDataGraphicChangedEvent(shape);
            this.parent.RaiseOnShapeDataGraphicChanged(this.parent, e);
        }

        /// <summary>
        /// Wraps dataRecordset and raises BeforeDataRecordsetDelete.
        /// </summary>
        public virtual void BeforeDataRecordsetDelete(Microsoft.Office.Interop.Visio.DataRecordset dataRecordset)
        {
            EVisOcx_BeforeDataRecordsetDeleteEvent e = new EVisOcx_BeforeDataRecordsetDeleteEvent(dataRecordset);
            this.parent.RaiseOnBeforeDataRecordsetDelete(this.parent, e);
        }

        /// <summary>
        /// Wraps dataRecordset and raises DataRecordsetAdded.
        /// </summary>
        public virtual void DataRecordsetAdded(Microsoft.Office.Interop.Visio.DataRecordset dataRecordset)
        {
            EVisOcx_DataRecordsetAddedEvent e = new EVisOcx_DataRecordsetAddedEvent(dataRecordset);
            this.parent.RaiseOnDataRecordsetAdded(this.parent, e);
        }

        /// <summary>
        /// Wraps doc and raises AfterRemoveHiddenInformation.
        /// </summary>
        public virtual void AfterRemoveHiddenInformation(Microsoft.Office.Interop.Visio.Document doc)
        {
            EVisOcx_AfterRemoveHiddenInformationEvent e = new EVisOcx_AfterRemoveHiddenInformationEvent(doc);
            this.parent.RaiseOnAfterRemoveHiddenInformation(this.parent, e);
        }
    }
}
