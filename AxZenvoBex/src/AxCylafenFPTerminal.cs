/*
 * Hosts a COM control, created from the CLSID passed to the base constructor, as a Windows Forms
 * control that a form can place and call like any other .NET control. When AxHost brings the
 * control up, AttachInterfaces stores the control's typed interface in ocx, and CreateSink
 * connects an event multicaster to the control's event interface through a connection-point
 * cookie. Every property and method checks ocx, then forwards its arguments and result unchanged;
 * while ocx is null it throws InvalidActiveXStateException instead. Subscribers attach to the
 * public events, whose delegates live in private fields changed without locks, and the internal
 * RaiseOn methods invoke those fields.
 */
namespace AxZenvoBex
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DesignTimeVisible lets the designer show the control on a form. The CLSID attribute and the
    /// base-constructor string name the same COM class, so a change to one has to be made in the
    /// other as well.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{6a5dcf78-32e1-405f-98a8-4313489d5910}")]
    public class AxCylafenFPTerminal : AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted COM object. It is null until AttachInterfaces runs, and it
        /// stays null if the cast there fails; every member below tests it before use.
        /// </summary>
        private ZenvoBex.ICylafenFPTerminal ocx;
        /// <summary>
        /// Receives the control's event calls. It is kept in a field so that it stays referenced
        /// for as long as the connection made in CreateSink exists.
        /// </summary>
        private AxCylafenFPTerminalEventMulticaster eventMulticaster;
        /// <summary>
        /// Token for the connection between the control's event interface and the multicaster.
        /// DetachSink uses it to disconnect; it is null if CreateSink never got as far as creating
        /// it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each of these delegate fields backs one public event of the same name. A field is null
        /// while nobody is subscribed and becomes null again when the last handler is removed.
        /// </summary>
        private ICylafenFPTerminalEvents_OnKeyboardEventHandler onKeyboard;
        
        private ICylafenFPTerminalEvents_OnIButtonEventHandler onIButton;
        
        private ICylafenFPTerminalEvents_OnCardEventHandler onCard;
        
        private ICylafenFPTerminalEvents_OnImageEventHandler onImage;
        
        private ICylafenFPTerminalEvents_OnSensorChangeEventHandler onSensorChange;
        
        private ICylafenFPTerminalEvents_OnCard2EventHandler onCard2;
        
        /// <summary>
        /// The heartbeat timeout event uses the plain EventHandler type with EventArgs, unlike the
        /// other events, which each carry their own argument type.
        /// </summary>
        private EventHandler onHeartbeatTimeout;
        
        private ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler onTurnstileTurned;
        
        private ICylafenFPTerminalEvents_OnTransferEventHandler onTransfer;
        
        private ICylafenFPTerminalEvents_OnVideoFrameEventHandler onVideoFrame;
        
        private ICylafenFPTerminalEvents_OnTemplateEventHandler onTemplate;
        
        private ICylafenFPTerminalEvents_OnImage2EventHandler onImage2;
        
        private ICylafenFPTerminalEvents_OnStandaloneActionEventHandler onStandaloneAction;
        
        private ICylafenFPTerminalEvents_OnCardInputEventHandler onCardInput;
        
        /// <summary>
        /// Passes the CLSID to AxHost, which creates the COM object later, when the control's
        /// handle is created. Until then ocx is null and any member call throws.
        /// </summary>
        public AxCylafenFPTerminal() : 
                base("6a5dcf78-32e1-405f-98a8-4313489d5910")
        {
        }
        
        /// <summary>
        /// Hidden serialization stops the designer from writing this value into the form's
        /// initialization code, so it only ever holds what is set at run time. Browsable(false)
        /// also keeps it out of the property grid.
        /// </summary>
        [DispId(201), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool Active
        {
            get
            {
                // The same guard heads every member in the class: with no COM object attached it
                // throws an InvalidActiveXStateException that names the member and says whether it
                // was a get, a set or a method call.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control on every call and is never cached in the
                // wrapper.
                return this.ocx.Active;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The new value goes straight to the control. The wrapper does no checking, so
                // whether a value is accepted, and what happens when it isn't, is decided by the
                // control.
                this.ocx.Active = value;
            }
        }
        
        /// <summary>
        /// Unlike Active, this property carries no Browsable(false), so it does appear in the
        /// property grid. Hidden serialization still keeps any value entered there out of the
        /// generated form code.
        /// </summary>
        [DispId(226), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SerialNumber
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SerialNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SerialNumber;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SerialNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SerialNumber = value;
            }
        }
        
        /// <summary>
        /// A plain string pass-through. The wrapper does no parsing or format checking; the string
        /// reaches the control exactly as given.
        /// </summary>
        [DispId(227), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string IPAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IPAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IPAddress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IPAddress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IPAddress = value;
            }
        }
        
        /// <summary>
        /// A boolean switch forwarded to the control. The getter reads back whatever the control
        /// reports, which need not match what was last written.
        /// </summary>
        [DispId(231), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ImageEventActive
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageEventActive", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageEventActive;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageEventActive", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageEventActive = value;
            }
        }
        
        /// <summary>
        /// Forwarded in both directions, with no local copy. Being browsable, it shows in the
        /// property grid, but it isn't serialized into the form code.
        /// </summary>
        [DispId(228), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ThreadNotification
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadNotification", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ThreadNotification;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ThreadNotification", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ThreadNotification = value;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid, so it can only be set in code, and only once ocx exists.
        /// </summary>
        [DispId(229), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool MonitorHeartbeat
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonitorHeartbeat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonitorHeartbeat;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonitorHeartbeat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonitorHeartbeat = value;
            }
        }
        
        /// <summary>
        /// An int forwarded without range checks. Zero, negative and very large values all reach
        /// the control unchanged.
        /// </summary>
        [DispId(230), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual int HeartbeatInterval
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeartbeatInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeartbeatInterval;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeartbeatInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeartbeatInterval = value;
            }
        }
        
        /// <summary>
        /// Forwarded like HeartbeatInterval. The wrapper keeps no link between the two values, so a
        /// rule tying one to the other, if there is one, lives in the control.
        /// </summary>
        [DispId(235), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual int HeartbeatTimeout
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeartbeatTimeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HeartbeatTimeout;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeartbeatTimeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HeartbeatTimeout = value;
            }
        }
        
        /// <summary>
        /// A read-write int with no checks. Browsable, but left out of the form code by hidden
        /// serialization.
        /// </summary>
        [DispId(237), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int IDNumber
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IDNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IDNumber;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IDNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IDNumber = value;
            }
        }
        
        /// <summary>
        /// Get-only: the wrapper defines no setter, so code that assigns to it won't compile.
        /// </summary>
        [DispId(238), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ItemIndex
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemIndex;
            }
        }
        
        /// <summary>
        /// Gives the control's own Handle value under a different name, because the inherited
        /// Control.Handle property already stands for the host window handle. The result is
        /// returned as an untyped object and isn't converted.
        /// </summary>
        [DispId(236), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CtlHandle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Handle;
            }
        }
        
        /// <summary>
        /// Gets and sets a value of the control's own enum type. The value is passed on as it is,
        /// so an int cast to the enum that has no named member also reaches the control.
        /// </summary>
        [DispId(247), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ZenvoBex.NKHWCardFormat CardFormat
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CardFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CardFormat;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CardFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CardFormat = value;
            }
        }
        
        /// <summary>
        /// Read-only string from the control, read fresh on each access.
        /// </summary>
        [DispId(249), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ComponentVersion
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ComponentVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentVersion;
            }
        }
        
        /// <summary>
        /// Read-only enum from the control, hidden from the property grid.
        /// </summary>
        [DispId(250), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ZenvoBex.NKHWHardwareType HardwareType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HardwareType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HardwareType;
            }
        }
        
        /// <summary>
        /// Returns the control's file-transfer object itself. The wrapper doesn't wrap it, so calls
        /// on the result go directly to COM and bypass the ocx null check.
        /// </summary>
        [DispId(251), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ZenvoBex.NkFileTransferC FileTransfer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FileTransfer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileTransfer;
            }
        }
        
        /// <summary>
        /// Read-write enum forwarded to the control and hidden from the property grid.
        /// </summary>
        [DispId(252), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual ZenvoBex.NKHWConnectivity Connectivity
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connectivity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Connectivity;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Connectivity", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Connectivity = value;
            }
        }
        
        /// <summary>
        /// Read-only string reported by the control.
        /// </summary>
        [DispId(253), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string InfoMAC
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InfoMAC", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InfoMAC;
            }
        }
        
        /// <summary>
        /// Read-write string forwarded unchanged. Hidden serialization keeps any value out of the
        /// designer-written form code, so it has to be set in code.
        /// </summary>
        [DispId(255), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PassPhrase
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassPhrase", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PassPhrase;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassPhrase", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PassPhrase = value;
            }
        }
        
        /// <summary>
        /// A boolean forwarded in both directions. The wrapper doesn't track it or react to it.
        /// </summary>
        [DispId(258), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool VideoOn
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoOn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VideoOn;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VideoOn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VideoOn = value;
            }
        }
        
        /// <summary>
        /// An int forwarded with no range check; the wrapper doesn't limit it to any port range.
        /// </summary>
        [DispId(262), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Port = value;
            }
        }
        
        /// <summary>
        /// Get-only boolean read from the control on each access.
        /// </summary>
        [DispId(269), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HasCachedInfo
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HasCachedInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasCachedInfo;
            }
        }
        
        /// <summary>
        /// Read-write string forwarded unchanged; it is browsable, so it shows in the property
        /// grid.
        /// </summary>
        [DispId(254), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ServerIP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerIP;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerIP", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerIP = value;
            }
        }
        
        /// <summary>
        /// This property and the two after it are get-only strings hidden from the property grid.
        /// The wrapper has no setter for any of them.
        /// </summary>
        [DispId(271), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual string NetMask
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NetMask", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NetMask;
            }
        }
        
        /// <summary>
        /// Read-only, forwarded like NetMask.
        /// </summary>
        [DispId(272), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual string GatewayIP
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GatewayIP", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GatewayIP;
            }
        }
        
        /// <summary>
        /// Read-only, forwarded like NetMask.
        /// </summary>
        [DispId(273), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual string ServerMAC
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerMAC", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerMAC;
            }
        }
        
        /// <summary>
        /// Adding and removing handlers uses a compare-and-swap loop in place of a lock. The loop
        /// reads the field, builds a new combined delegate, and stores it only if the field still
        /// holds the value that was read; otherwise it tries again with the newer value.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnKeyboardEventHandler OnKeyboard
        {
            add
            {
                ICylafenFPTerminalEvents_OnKeyboardEventHandler handler;
                // The loop starts from a snapshot of the current delegate. It may be null when
                // there are no subscribers, and Delegate.Combine then returns just the new
                // handler.
                ICylafenFPTerminalEvents_OnKeyboardEventHandler handler2 = this.onKeyboard;
                do
                {
                    handler = handler2;
                    // Delegates can't be changed in place, so Combine builds a new invocation
                    // list. Adding the same handler twice puts it in the list twice, and it then
                    // runs twice per event.
                    ICylafenFPTerminalEvents_OnKeyboardEventHandler value2 = ((ICylafenFPTerminalEvents_OnKeyboardEventHandler)(global::System.Delegate.Combine(handler, value)));
                    // CompareExchange writes value2 only if the field still equals handler, and it
                    // returns what the field held before. For example, thread A reads null; thread
                    // B then stores h1; A's exchange finds h1, writes nothing and returns h1, so A
                    // retries with h1 and stores h1 plus its own handler.
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyboard, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnKeyboardEventHandler handler;
                ICylafenFPTerminalEvents_OnKeyboardEventHandler handler2 = this.onKeyboard;
                do
                {
                    handler = handler2;
                    // Remove takes out the last occurrence of the handler. From the list [h1, h2,
                    // h1], removing h1 leaves [h1, h2]. Removing a handler that isn't in the list
                    // leaves the list as it was, and removing the only handler gives null.
                    ICylafenFPTerminalEvents_OnKeyboardEventHandler value2 = ((ICylafenFPTerminalEvents_OnKeyboardEventHandler)(global::System.Delegate.Remove(handler, value)));
                    // The same retry rule as in add: the store succeeds only if no other thread
                    // changed the field since it was read.
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onKeyboard, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same lock-free add and remove pattern as OnKeyboard, working on the onIButton field.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnIButtonEventHandler OnIButton
        {
            add
            {
                ICylafenFPTerminalEvents_OnIButtonEventHandler handler;
                ICylafenFPTerminalEvents_OnIButtonEventHandler handler2 = this.onIButton;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnIButtonEventHandler value2 = ((ICylafenFPTerminalEvents_OnIButtonEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onIButton, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnIButtonEventHandler handler;
                ICylafenFPTerminalEvents_OnIButtonEventHandler handler2 = this.onIButton;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnIButtonEventHandler value2 = ((ICylafenFPTerminalEvents_OnIButtonEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onIButton, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onCard. OnCard2 and OnCardInput each have their own field,
        /// so subscribing here doesn't subscribe to them.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnCardEventHandler OnCard
        {
            add
            {
                ICylafenFPTerminalEvents_OnCardEventHandler handler;
                ICylafenFPTerminalEvents_OnCardEventHandler handler2 = this.onCard;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCardEventHandler value2 = ((ICylafenFPTerminalEvents_OnCardEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCard, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnCardEventHandler handler;
                ICylafenFPTerminalEvents_OnCardEventHandler handler2 = this.onCard;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCardEventHandler value2 = ((ICylafenFPTerminalEvents_OnCardEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCard, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onImage. OnImage2 is a separate event with its own field
        /// and argument type.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnImageEventHandler OnImage
        {
            add
            {
                ICylafenFPTerminalEvents_OnImageEventHandler handler;
                ICylafenFPTerminalEvents_OnImageEventHandler handler2 = this.onImage;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnImageEventHandler value2 = ((ICylafenFPTerminalEvents_OnImageEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onImage, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnImageEventHandler handler;
                ICylafenFPTerminalEvents_OnImageEventHandler handler2 = this.onImage;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnImageEventHandler value2 = ((ICylafenFPTerminalEvents_OnImageEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onImage, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onSensorChange.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnSensorChangeEventHandler OnSensorChange
        {
            add
            {
                ICylafenFPTerminalEvents_OnSensorChangeEventHandler handler;
                ICylafenFPTerminalEvents_OnSensorChangeEventHandler handler2 = this.onSensorChange;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnSensorChangeEventHandler value2 = ((ICylafenFPTerminalEvents_OnSensorChangeEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onSensorChange, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnSensorChangeEventHandler handler;
                ICylafenFPTerminalEvents_OnSensorChangeEventHandler handler2 = this.onSensorChange;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnSensorChangeEventHandler value2 = ((ICylafenFPTerminalEvents_OnSensorChangeEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onSensorChange, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onCard2, which is independent of onCard.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnCard2EventHandler OnCard2
        {
            add
            {
                ICylafenFPTerminalEvents_OnCard2EventHandler handler;
                ICylafenFPTerminalEvents_OnCard2EventHandler handler2 = this.onCard2;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCard2EventHandler value2 = ((ICylafenFPTerminalEvents_OnCard2EventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCard2, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnCard2EventHandler handler;
                ICylafenFPTerminalEvents_OnCard2EventHandler handler2 = this.onCard2;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCard2EventHandler value2 = ((ICylafenFPTerminalEvents_OnCard2EventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCard2, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, but typed as System.EventHandler, so handlers receive plain EventArgs.
        /// </summary>
        public event System.EventHandler OnHeartbeatTimeout
        {
            add
            {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onHeartbeatTimeout;
                do
                {
                    handler = handler2;
                    global::System.EventHandler value2 = ((global::System.EventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onHeartbeatTimeout, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler handler2 = this.onHeartbeatTimeout;
                do
                {
                    handler = handler2;
                    global::System.EventHandler value2 = ((global::System.EventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onHeartbeatTimeout, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onTurnstileTurned.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler OnTurnstileTurned
        {
            add
            {
                ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler handler;
                ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler handler2 = this.onTurnstileTurned;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler value2 = ((ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTurnstileTurned, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler handler;
                ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler handler2 = this.onTurnstileTurned;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler value2 = ((ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTurnstileTurned, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onTransfer.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnTransferEventHandler OnTransfer
        {
            add
            {
                ICylafenFPTerminalEvents_OnTransferEventHandler handler;
                ICylafenFPTerminalEvents_OnTransferEventHandler handler2 = this.onTransfer;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTransferEventHandler value2 = ((ICylafenFPTerminalEvents_OnTransferEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTransfer, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnTransferEventHandler handler;
                ICylafenFPTerminalEvents_OnTransferEventHandler handler2 = this.onTransfer;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTransferEventHandler value2 = ((ICylafenFPTerminalEvents_OnTransferEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTransfer, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onVideoFrame.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnVideoFrameEventHandler OnVideoFrame
        {
            add
            {
                ICylafenFPTerminalEvents_OnVideoFrameEventHandler handler;
                ICylafenFPTerminalEvents_OnVideoFrameEventHandler handler2 = this.onVideoFrame;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnVideoFrameEventHandler value2 = ((ICylafenFPTerminalEvents_OnVideoFrameEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onVideoFrame, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnVideoFrameEventHandler handler;
                ICylafenFPTerminalEvents_OnVideoFrameEventHandler handler2 = this.onVideoFrame;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnVideoFrameEventHandler value2 = ((ICylafenFPTerminalEvents_OnVideoFrameEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onVideoFrame, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onTemplate.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnTemplateEventHandler OnTemplate
        {
            add
            {
                ICylafenFPTerminalEvents_OnTemplateEventHandler handler;
                ICylafenFPTerminalEvents_OnTemplateEventHandler handler2 = this.onTemplate;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTemplateEventHandler value2 = ((ICylafenFPTerminalEvents_OnTemplateEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTemplate, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnTemplateEventHandler handler;
                ICylafenFPTerminalEvents_OnTemplateEventHandler handler2 = this.onTemplate;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnTemplateEventHandler value2 = ((ICylafenFPTerminalEvents_OnTemplateEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onTemplate, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onImage2.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnImage2EventHandler OnImage2
        {
            add
            {
                ICylafenFPTerminalEvents_OnImage2EventHandler handler;
                ICylafenFPTerminalEvents_OnImage2EventHandler handler2 = this.onImage2;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnImage2EventHandler value2 = ((ICylafenFPTerminalEvents_OnImage2EventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onImage2, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnImage2EventHandler handler;
                ICylafenFPTerminalEvents_OnImage2EventHandler handler2 = this.onImage2;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnImage2EventHandler value2 = ((ICylafenFPTerminalEvents_OnImage2EventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onImage2, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onStandaloneAction.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnStandaloneActionEventHandler OnStandaloneAction
        {
            add
            {
                ICylafenFPTerminalEvents_OnStandaloneActionEventHandler handler;
                ICylafenFPTerminalEvents_OnStandaloneActionEventHandler handler2 = this.onStandaloneAction;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnStandaloneActionEventHandler value2 = ((ICylafenFPTerminalEvents_OnStandaloneActionEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onStandaloneAction, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnStandaloneActionEventHandler handler;
                ICylafenFPTerminalEvents_OnStandaloneActionEventHandler handler2 = this.onStandaloneAction;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnStandaloneActionEventHandler value2 = ((ICylafenFPTerminalEvents_OnStandaloneActionEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onStandaloneAction, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// The same pattern, working on onCardInput.
        /// </summary>
        public event ICylafenFPTerminalEvents_OnCardInputEventHandler OnCardInput
        {
            add
            {
                ICylafenFPTerminalEvents_OnCardInputEventHandler handler;
                ICylafenFPTerminalEvents_OnCardInputEventHandler handler2 = this.onCardInput;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCardInputEventHandler value2 = ((ICylafenFPTerminalEvents_OnCardInputEventHandler)(global::System.Delegate.Combine(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCardInput, value2, handler);
                }
                while ((handler2 != handler));
            }
            remove
            {
                ICylafenFPTerminalEvents_OnCardInputEventHandler handler;
                ICylafenFPTerminalEvents_OnCardInputEventHandler handler2 = this.onCardInput;
                do
                {
                    handler = handler2;
                    ICylafenFPTerminalEvents_OnCardInputEventHandler value2 = ((ICylafenFPTerminalEvents_OnCardInputEventHandler)(global::System.Delegate.Remove(handler, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.onCardInput, value2, handler);
                }
                while ((handler2 != handler));
            }
        }
        
        /// <summary>
        /// Returns the control's string as is. GetVersion, the Version method and the
        /// ComponentVersion property are three separate calls into the control, and the wrapper
        /// doesn't relate them.
        /// </summary>
        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetVersion();
            return ret;
        }
        
        /// <summary>
        /// A method call into the control, separate from reading the SerialNumber property; the
        /// wrapper doesn't compare their results.
        /// </summary>
        public virtual string GetSerialNumber()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetSerialNumber();
            return ret;
        }
        
        /// <summary>
        /// x and y are bytes, so position values are limited to 0 through 255 here, while
        /// ShowBitmap takes ints. The text and timeCs are forwarded with no checks.
        /// </summary>
        public virtual void ShowMessage(byte x, byte y, int timeCs, string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowMessage(x, y, timeCs, text);
        }
        
        /// <summary>
        /// Forwards with no arguments; the wrapper keeps no list of messages of its own.
        /// </summary>
        public virtual void ClearMessages()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearMessages", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearMessages();
        }
        
        /// <summary>
        /// The DateTime goes to the control as it is; the wrapper does no time-zone or Kind
        /// conversion.
        /// </summary>
        public virtual void SetClock(System.DateTime vDateTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetClock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClock(vDateTime);
        }
        
        /// <summary>
        /// Returns the control's DateTime without adjusting it, so its Kind is whatever the interop
        /// layer produces.
        /// </summary>
        public virtual DateTime GetClock()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetClock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DateTime ret = this.ocx.GetClock();
            return ret;
        }
        
        /// <summary>
        /// All five arguments are forwarded unchanged. The wrapper doesn't check the timing or
        /// phase counts, so zero or negative values reach the control.
        /// </summary>
        public virtual void ControlDevice(ZenvoBex.NKHWDevice indDevice, bool initialState, int timeCs1, int timeCs2, int numPhases)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ControlDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ControlDevice(indDevice, initialState, timeCs1, timeCs2, numPhases);
        }
        
        /// <summary>
        /// Both outputs are filled by the control. If the null guard throws, neither out value is
        /// assigned, which C# allows on a throwing path.
        /// </summary>
        public virtual void GetSensors(out int sensors, out int deviceStates)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSensors", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetSensors(out sensors, out deviceStates);
        }
        
        /// <summary>
        /// The position and size arguments are bytes and the timing and flag arguments are shorts,
        /// so the caller must narrow larger values before calling; flags is passed as a raw short.
        /// </summary>
        public virtual void SetEditArea(byte x, byte y, byte nSize, byte fill, short time1, short time2, short flags, string initialValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetEditArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEditArea(x, y, nSize, fill, time1, time2, flags, initialValue);
        }
        
        /// <summary>
        /// Forwards the setting, the new value and the flag. The wrapper doesn't check newValue
        /// against the selected setting.
        /// </summary>
        public virtual void SetConfigurationValue(ZenvoBex.NKHWConfiguration indConfig, int newValue, int flag)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetConfigurationValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConfigurationValue(indConfig, newValue, flag);
        }
        
        /// <summary>
        /// Returns a single int for the selected setting. For both the current and the default
        /// value, use GetConfiguration, which fills two out parameters.
        /// </summary>
        public virtual int GetConfigurationValue(ZenvoBex.NKHWConfiguration indConfig)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetConfigurationValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetConfigurationValue(indConfig);
            return ret;
        }

        /// <summary>
        /// Fills currentValue and defaultValue from the control in one call. Neither is assigned if
        /// the ocx guard throws.
        /// </summary>
        public virtual void GetConfiguration(ZenvoBex.NKHWConfiguration indConfig, out int currentValue, out int defaultValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetConfiguration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetConfiguration(indConfig, out currentValue, out defaultValue);
        }
        
        /// <summary>
        /// The pin string is forwarded as is; the wrapper doesn't check its length or characters.
        /// </summary>
        public virtual void SendPIN(string pin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendPIN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendPIN(pin);
        }
        
        /// <summary>
        /// Forwards a situation value of the control's own enum type together with a pin string,
        /// both unchanged.
        /// </summary>
        public virtual void SetSpecialPIN(ZenvoBex.NKFP3PinSituation situation, string pin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSpecialPIN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSpecialPIN(situation, pin);
        }
        
        /// <summary>
        /// Returns the control's int for the selected status. clearMask is passed through
        /// uninterpreted, so any meaning its bits have is set by the control.
        /// </summary>
        public virtual int GetStatus(ZenvoBex.NKHWStatus numStatus, int clearMask)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.GetStatus(numStatus, clearMask);
            return ret;
        }
        
        /// <summary>
        /// Separate from GetVersion; each calls a different member of the control.
        /// </summary>
        public virtual string Version()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.Version();
            return ret;
        }
        
        /// <summary>
        /// A method that returns an enum value read from the control on each call.
        /// </summary>
        public virtual ZenvoBex.NKHWDisplayType DisplayType()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DisplayType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ZenvoBex.NKHWDisplayType ret = this.ocx.DisplayType();
            return ret;
        }
        
        /// <summary>
        /// The address string is forwarded unparsed, so an invalid string fails, if it fails at
        /// all, inside the control.
        /// </summary>
        public virtual void ConfigureIPAddress(string newIP)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConfigureIPAddress", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConfigureIPAddress(newIP);
        }
        
        /// <summary>
        /// Forwarded with no arguments. AutoConfigureServer2 is the form that takes a server index.
        /// </summary>
        public virtual void AutoConfigureServer()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoConfigureServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoConfigureServer();
        }
        
        /// <summary>
        /// Passes three address strings through in the order given, with none of them checked.
        /// </summary>
        public virtual void ConfigureServer(string sServerIP, string sGatewayIP, string sGatewayMAC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConfigureServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConfigureServer(sServerIP, sGatewayIP, sGatewayMAC);
        }
        
        /// <summary>
        /// The bool result and the typed string both come from the control. The wrapper doesn't
        /// relate them, so callers should follow the control's rule on when typedString is valid.
        /// </summary>
        public virtual bool PollKeyboard(out string typedString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PollKeyboard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.PollKeyboard(out typedString);
            return ret;
        }
        
        /// <summary>
        /// Same shape as PollKeyboard: a bool result plus one string out parameter filled by the
        /// control.
        /// </summary>
        public virtual bool PollIButton(out string iButton)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PollIButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.PollIButton(out iButton);
            return ret;
        }
        
        /// <summary>
        /// Returns two strings. Note that ReadCardBlock takes the card serial as an int, so a
        /// string from here has to be converted before it is passed there.
        /// </summary>
        public virtual bool PollCard(out string cardSerialNumber, out string cardNumber)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PollCard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.PollCard(out cardSerialNumber, out cardNumber);
            return ret;
        }
        
        /// <summary>
        /// Forwarded with no arguments and no result; whatever it triggers happens inside the
        /// control.
        /// </summary>
        public virtual void CheckNotifications()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckNotifications", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CheckNotifications();
        }
        
        /// <summary>
        /// The report is an out parameter of the control's own struct or class type, filled by the
        /// control. clearMask is forwarded uninterpreted.
        /// </summary>
        public virtual void GetTurnstileReport(int clearMask, out ZenvoBex.NkTurnstileReport report)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTurnstileReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetTurnstileReport(clearMask, out report);
        }
        
        /// <summary>
        /// The buffer is typed as object and passed through unchanged; what types the control
        /// accepts, and what it does with others, is decided by the control.
        /// </summary>
        public virtual void SendAudioBuffer(object buffer)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendAudioBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendAudioBuffer(buffer);
        }
        
        /// <summary>
        /// The port number and command string are forwarded unchecked.
        /// </summary>
        public virtual void SendSerialCommand(int iPort, string sCommand)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendSerialCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendSerialCommand(iPort, sCommand);
        }
        
        /// <summary>
        /// An indexed form of AutoConfigureServer; serverIndex is forwarded with no range check.
        /// </summary>
        public virtual void AutoConfigureServer2(int serverIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AutoConfigureServer2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoConfigureServer2(serverIndex);
        }
        
        /// <summary>
        /// An indexed form of ConfigureServer, taking the same three strings plus serverIndex
        /// first.
        /// </summary>
        public virtual void ConfigureServer2(int serverIndex, string sServerIP, string sGatewayIP, string sGatewayMAC)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConfigureServer2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConfigureServer2(serverIndex, sServerIP, sGatewayIP, sGatewayMAC);
        }
        
        /// <summary>
        /// Both direction flags and timeCs are forwarded unchanged, and the bool result comes from
        /// the control.
        /// </summary>
        public virtual bool UnlockTurnstile(bool direction1, bool direction2, int timeCs)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UnlockTurnstile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.UnlockTurnstile(direction1, direction2, timeCs);
            return ret;
        }
        
        /// <summary>
        /// This and the four members after it reach the control's sensor-monitor settings. The get_
        /// and set_ methods stand in for an indexed property, which C# can't declare by name except
        /// as an indexer.
        /// </summary>
        public virtual void ClearSensorMonitor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearSensorMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearSensorMonitor();
        }
        
        /// <summary>
        /// Reads one indexed entry; sensorIndex is forwarded with no bounds check.
        /// </summary>
        public virtual bool get_SensorMonitorUp(int sensorIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SensorMonitorUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.get_SensorMonitorUp(sensorIndex);
            return ret;
        }
        
        /// <summary>
        /// Writes one indexed entry. Whether the change takes effect at once or waits for
        /// SendSensorMonitor is decided by the control.
        /// </summary>
        public virtual void set_SensorMonitorUp(int sensorIndex, bool value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_SensorMonitorUp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_SensorMonitorUp(sensorIndex, value);
        }
        
        /// <summary>
        /// The Down counterpart of get_SensorMonitorUp, with the same indexing.
        /// </summary>
        public virtual bool get_SensorMonitorDown(int sensorIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_SensorMonitorDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.get_SensorMonitorDown(sensorIndex);
            return ret;
        }
        
        /// <summary>
        /// The Down counterpart of set_SensorMonitorUp.
        /// </summary>
        public virtual void set_SensorMonitorDown(int sensorIndex, bool value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_SensorMonitorDown", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_SensorMonitorDown(sensorIndex, value);
        }
        
        /// <summary>
        /// Forwarded with no arguments; the wrapper keeps none of the monitor entries itself.
        /// </summary>
        public virtual void SendSensorMonitor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendSensorMonitor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendSensorMonitor();
        }
        
        /// <summary>
        /// Both ints go to the control, which computes the result; the wrapper does no bit
        /// arithmetic here.
        /// </summary>
        public virtual bool SensorInMask(int sensorIndex, int mask)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SensorInMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SensorInMask(sensorIndex, mask);
            return ret;
        }
        
        /// <summary>
        /// Takes the card serial as an int and the port and block as shorts. Nothing is returned
        /// here, and the wrapper doesn't wait for any reply.
        /// </summary>
        public virtual void ReadCardBlock(short cardPort, int cardSerialNumber, short blockNumber)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadCardBlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReadCardBlock(cardPort, cardSerialNumber, blockNumber);
        }
        
        /// <summary>
        /// Forwarded separately from the PassPhrase property setter; each calls its own member of
        /// the control.
        /// </summary>
        public virtual void ChangePassPhrase(string newPhrase)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChangePassPhrase", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangePassPhrase(newPhrase);
        }
        
        /// <summary>
        /// A call with no result. Any frame data the control produces doesn't come back through
        /// this method.
        /// </summary>
        public virtual void GrabVideoFrame()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GrabVideoFrame", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GrabVideoFrame();
        }
        
        /// <summary>
        /// Returns the option as a string whatever iValueType says; the caller parses it.
        /// </summary>
        public virtual string GetOption(string optionName, ZenvoBex.NKHWValueType iValueType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string ret = this.ocx.GetOption(optionName, iValueType);
            return ret;
        }
        
        /// <summary>
        /// Returns the control's int result without interpreting it. permanent is forwarded as
        /// given.
        /// </summary>
        public virtual int SetOption(string optionName, string optionValue, bool permanent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int ret = this.ocx.SetOption(optionName, optionValue, permanent);
            return ret;
        }
        
        /// <summary>
        /// x and y are ints here, unlike the byte coordinates of ShowMessage. fileName is forwarded
        /// without checking that the file exists.
        /// </summary>
        public virtual void ShowBitmap(int x, int y, int timeCs, string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBitmap(x, y, timeCs, fileName);
        }
        
        /// <summary>
        /// The ticket is an untyped object passed through as is, like the buffers of
        /// SendAudioBuffer and PrintRaw.
        /// </summary>
        public virtual void PrintTicket(object baTicket)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintTicket", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintTicket(baTicket);
        }
        
        /// <summary>
        /// A single string forwarded unchanged.
        /// </summary>
        public virtual void PrintLine(string sLine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintLine(sLine);
        }
        
        /// <summary>
        /// The raw buffer is forwarded as an untyped object with no conversion.
        /// </summary>
        public virtual void PrintRaw(object baBuffer)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintRaw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintRaw(baBuffer);
        }
        
        /// <summary>
        /// Forwarded without first calling SupportsRestart; a caller that needs that check must
        /// make it.
        /// </summary>
        public virtual void Restart()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Restart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Restart();
        }
        
        /// <summary>
        /// Returns the control's answer unchanged.
        /// </summary>
        public virtual bool SupportsRestart()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SupportsRestart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.SupportsRestart();
            return ret;
        }
        
        /// <summary>
        /// Returns the control's object itself, not wrapped, so calls on it go straight to COM.
        /// </summary>
        public virtual ZenvoBex.NkCardInputC PollCardInput()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PollCardInput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ZenvoBex.NkCardInputC ret = this.ocx.PollCardInput();
            return ret;
        }

        /// <summary>
        /// Passes the three address strings through in the order given, with no parsing.
        /// </summary>
        public virtual void ConfigureNetwork(string newIP, string newNetMask, string newGatewayIP)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ConfigureNetwork", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ConfigureNetwork(newIP, newNetMask, newGatewayIP);
        }
        
        /// <summary>
        /// Called by AxHost to start event delivery. It passes this.ocx to the cookie, so it
        /// depends on AttachInterfaces having set ocx; the multicaster gets this wrapper so it can
        /// reach the RaiseOn methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCylafenFPTerminalEventMulticaster(this);
                // Connects the multicaster to the control's event interface. If either constructor
                // throws, the empty catch swallows it: properties and methods still work, but no
                // event ever reaches a subscriber, and nothing reports why.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ZenvoBex.ICylafenFPTerminalEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost to end event delivery. If CreateSink failed, cookie may be null; the
        /// call then throws, and the empty catch absorbs that as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost once the COM object exists. GetOcx returns the raw object, and the cast
        /// checks that it implements the typed interface this wrapper uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement ICylafenFPTerminal, the cast fails and is
                // caught above. The control still exists on the form, but every member refuses to
                // run.
                this.ocx = ((ZenvoBex.ICylafenFPTerminal)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes every OnKeyboard subscriber in the order added, on the thread that calls this
        /// method. With no subscribers it does nothing. A handler that throws stops the handlers
        /// after it and passes the exception to the caller.
        /// </summary>
        internal void RaiseOnOnKeyboard(object sender, ICylafenFPTerminalEvents_OnKeyboardEvent e)
        {
            if ((this.onKeyboard != null))
            {
                this.onKeyboard(sender, e);
            }
        }
        
        /// <summary>
        /// The same dispatch as RaiseOnOnKeyboard, for OnIButton subscribers.
        /// </summary>
        internal void RaiseOnOnIButton(object sender, ICylafenFPTerminalEvents_OnIButtonEvent e)
        {
            if ((this.onIButton != null))
            {
                this.onIButton(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnCard subscribers only; OnCard2 subscribers aren't called from here.
        /// </summary>
        internal void RaiseOnOnCard(object sender, ICylafenFPTerminalEvents_OnCardEvent e)
        {
            if ((this.onCard != null))
            {
                this.onCard(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnImage subscribers; OnImage2 has its own raise method.
        /// </summary>
        internal void RaiseOnOnImage(object sender, ICylafenFPTerminalEvents_OnImageEvent e)
        {
            if ((this.onImage != null))
            {
                this.onImage(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnSensorChange subscribers with the event object received.
        /// </summary>
        internal void RaiseOnOnSensorChange(object sender, ICylafenFPTerminalEvents_OnSensorChangeEvent e)
        {
            if ((this.onSensorChange != null))
            {
                this.onSensorChange(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnCard2 subscribers only.
        /// </summary>
        internal void RaiseOnOnCard2(object sender, ICylafenFPTerminalEvents_OnCard2Event e)
        {
            if ((this.onCard2 != null))
            {
                this.onCard2(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnHeartbeatTimeout subscribers with plain EventArgs, matching the
        /// EventHandler type of that event.
        /// </summary>
        internal void RaiseOnOnHeartbeatTimeout(object sender, System.EventArgs e)
        {
            if ((this.onHeartbeatTimeout != null))
            {
                this.onHeartbeatTimeout(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnTurnstileTurned subscribers.
        /// </summary>
        internal void RaiseOnOnTurnstileTurned(object sender, ICylafenFPTerminalEvents_OnTurnstileTurnedEvent e)
        {
            if ((this.onTurnstileTurned != null))
            {
                this.onTurnstileTurned(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnTransfer subscribers.
        /// </summary>
        internal void RaiseOnOnTransfer(object sender, ICylafenFPTerminalEvents_OnTransferEvent e)
        {
            if ((this.onTransfer != null))
            {
                this.onTransfer(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnVideoFrame subscribers with the event object received.
        /// </summary>
        internal void RaiseOnOnVideoFrame(object sender, ICylafenFPTerminalEvents_OnVideoFrameEvent e)
        {
            if ((this.onVideoFrame != null))
            {
                this.onVideoFrame(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnTemplate subscribers.
        /// </summary>
        internal void RaiseOnOnTemplate(object sender, ICylafenFPTerminalEvents_OnTemplateEvent e)
        {
            if ((this.onTemplate != null))
            {
                this.onTemplate(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnImage2 subscribers; OnImage subscribers aren't called from here.
        /// </summary>
        internal void RaiseOnOnImage2(object sender, ICylafenFPTerminalEvents_OnImage2Event e)
        {
            if ((this.onImage2 != null))
            {
                this.onImage2(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnStandaloneAction subscribers.
        /// </summary>
        internal void RaiseOnOnStandaloneAction(object sender, ICylafenFPTerminalEvents_OnStandaloneActionEvent e)
        {
            if ((this.onStandaloneAction != null))
            {
                this.onStandaloneAction(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches to OnCardInput subscribers, the event-driven counterpart of calling
        /// PollCardInput.
        /// </summary>
        internal void RaiseOnOnCardInput(object sender, ICylafenFPTerminalEvents_OnCardInputEvent e)
        {
            if ((this.onCardInput != null))
            {
                this.onCardInput(sender, e);
            }
        }
    }
}
