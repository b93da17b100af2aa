/*
 * Hosts an ActiveX fingerprint-capture control in Windows Forms and turns its COM interface and
 * callbacks into ordinary .NET properties, methods and events. AxCylafenFPCapture creates the COM
 * object from its CLSID and keeps its ICylafenFPCapture interface in ocx. Every property and
 * method checks ocx for null and then forwards the call to it. Calls from the control travel the
 * other way. AxCylafenFPCaptureEventMulticaster implements ICylafenFPCaptureEvents, packs each
 * callback's arguments into one of the small event-data classes, and hands them to an internal
 * RaiseOn... method, which invokes the matching public event. The link between the two sides is
 * the cookie made in CreateSink and released in DetachSink.
 */
namespace AxRenveRel
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor are the same GUID;
    /// keep the two equal if either is ever changed.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{38186d4e-4857-4f9f-8480-13aa93c14f60}")]
    public class AxCylafenFPCapture : AxHost
    {
        
        /// <summary>
        /// This is the COM interface that every member forwards to. It stays null until
        /// AttachInterfaces succeeds, and it also stays null if the cast there throws, because that
        /// exception is caught. Every member checks it and throws InvalidActiveXStateException
        /// rather than calling through null.
        /// </summary>
        private RenveRel.ICylafenFPCapture ocx;
        
        /// <summary>
        /// This receives the control's callbacks. CreateSink builds it with a reference back to
        /// this control, so it can raise the public events here.
        /// </summary>
        private AxCylafenFPCaptureEventMulticaster eventMulticaster;
        
        /// <summary>
        /// This is the registration of eventMulticaster on the COM object's connection point for
        /// ICylafenFPCaptureEvents. If CreateSink failed before assigning it, it is still null, and
        /// DetachSink's Disconnect call throws into its own catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID to AxHost, which creates the ActiveX object from it. No interface is
        /// bound at this point, so the members below throw until AttachInterfaces has set ocx.
        /// </summary>
        public AxCylafenFPCapture() : 
                base("38186d4e-4857-4f9f-8480-13aa93c14f60")
        {
        }
        
        /// <summary>
        /// Every property below has the same shape. When ocx is null it throws
        /// InvalidActiveXStateException, naming the member and the kind of access; otherwise it
        /// forwards straight to the COM object, with no checks or caching of its own. Hidden
        /// serialization keeps the Forms designer from writing these values into designer code, so
        /// they must be set in code once the control exists. OperationMode is also hidden from the
        /// Properties window.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(201)]
        public virtual RenveRel.NkFPOperationMode OperationMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    // PropertyGet here and PropertySet in the setter let the exception say which
                    // kind of access ran before the COM object was attached.
                    throw new AxHost.InvalidActiveXStateException("OperationMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OperationMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OperationMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The wrapper never raises OnChangedOperationMode itself. That event fires only
                // when the COM control calls the multicaster's OnChangedOperationMode.
                this.ocx.OperationMode = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so this value can change only inside the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual int SensorCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SensorCount;
            }
        }
        
        /// <summary>
        /// Read-only, and returned exactly as the control reports it; the wrapper applies no unit
        /// conversion or rounding.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(203)]
        public virtual double LastSearchTime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LastSearchTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastSearchTime;
            }
        }
        
        /// <summary>
        /// The value is forwarded without being checked against SensorCount; any range handling
        /// happens inside the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(209)]
        public virtual int SensorIndex
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SensorIndex;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SensorIndex = value;
            }
        }
        
        /// <summary>
        /// The string crosses to COM as is; a null or empty value is not filtered here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(210)]
        public virtual string SensorSerialNumber
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorSerialNumber", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SensorSerialNumber;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SensorSerialNumber", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SensorSerialNumber = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(211)]
        public virtual bool Stretch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Stretch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Stretch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Stretch = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(212)]
        public virtual bool ExistenceVerification
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExistenceVerification", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExistenceVerification;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExistenceVerification", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExistenceVerification = value;
            }
        }
        
        /// <summary>
        /// The integer is forwarded unchecked; the wrapper neither validates nor converts it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(213)]
        public virtual int Resolution
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Resolution;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Resolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Resolution = value;
            }
        }
        
        /// <summary>
        /// Not browsable, so it can only be set in code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(215)]
        public virtual RenveRel.CylafenFPBase Base
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Base", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Base;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Base", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Base = value;
            }
        }
        
        /// <summary>
        /// Typed as object, so the compiler accepts any value. Its type is checked only when the
        /// interop layer converts it on the way to the COM control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(214)]
        public virtual object Terminal
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Terminal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Terminal;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Terminal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Terminal = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(218)]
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
        /// ItemIndex, LastMatchScore and Joined1toN are all get-only, so only the COM control
        /// changes them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(219)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(220)]
        public virtual int LastMatchScore
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LastMatchScore", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastMatchScore;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(221)]
        public virtual bool Joined1toN
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Joined1toN", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Joined1toN;
            }
        }
        
        /// <summary>
        /// These are the public events that the RaiseOn... methods below invoke. Each stays silent
        /// if CreateSink failed to connect the multicaster, even when handlers are attached.
        /// </summary>
        public event System.EventHandler OnSearchStart;
        
        public event ICylafenFPCaptureEvents_OnRecognizedEventHandler OnRecognized;
        
        public event System.EventHandler OnNotRecognized;
        
        public event ICylafenFPCaptureEvents_OnRecognized2EventHandler OnRecognized2;
        
        public event ICylafenFPCaptureEvents_OnNotRecognized2EventHandler OnNotRecognized2;
        
        public event ICylafenFPCaptureEvents_OnCapturedEventHandler OnCaptured;
        
        public event ICylafenFPCaptureEvents_OnEndCaptureEventHandler OnEndCapture;
        
        public event ICylafenFPCaptureEvents_OnExistingFingerprintEventHandler OnExistingFingerprint;
        
        public event ICylafenFPCaptureEvents_OnSearchErrorEventHandler OnSearchError;
        
        public event EventHandler OnChangedOperationMode;
        
        /// <summary>
        /// OnClick and OnDblClick are fed by the COM control's own click callbacks through the
        /// multicaster. They are separate events declared here.
        /// </summary>
        public event System.EventHandler OnClick;
        
        public event System.EventHandler OnDblClick;
        
        /// <summary>
        /// Passes the code and finger index to the COM control and returns its integer result
        /// unchanged. The wrapper gives that number no meaning of its own.
        /// </summary>
        public virtual int Enroll(string sCode, int iFingerIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Enroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.Enroll(sCode, iFingerIndex);
            return pRetVal;
        }
        
        /// <summary>
        /// Forwarded with no arguments. The wrapper's own fields (ocx, eventMulticaster, cookie)
        /// are not touched, so the event connection survives the call.
        /// </summary>
        public virtual void Clear()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }
        
        /// <summary>
        /// Returns nothing, so callers must read any outcome from the events or properties this
        /// wrapper exposes.
        /// </summary>
        public virtual void RepeatSearch()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RepeatSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RepeatSearch();
        }
        
        /// <summary>
        /// Code and threshold pass straight through and the control's integer is returned as is.
        /// VerifyTemplate below has the same signature and forwarding.
        /// </summary>
        public virtual int VerifyImage(string sCode, int threshold)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VerifyImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.VerifyImage(sCode, threshold);
            return pRetVal;
        }
        
        /// <summary>
        /// Leaves ocx and cookie untouched, so the event connection made in CreateSink stays in
        /// place across the call.
        /// </summary>
        public virtual void ReconnectAllSensors()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReconnectAllSensors", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReconnectAllSensors();
        }
        
        /// <summary>
        /// A COM property that takes an argument, which C# cannot express as a property, so it
        /// appears as a get_ method. The index is forwarded without a range check.
        /// </summary>
        public virtual string get_AvailableSensorNumber(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_AvailableSensorNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string pRetVal = this.ocx.get_AvailableSensorNumber(index);
            return pRetVal;
        }
        
        /// <summary>
        /// The control returns an OLE picture, and AxHost.GetPictureFromIPicture converts it into a
        /// System.Drawing.Image so callers never handle the stdole type. Nothing is cached, so each
        /// call asks the control again and converts again.
        /// </summary>
        public virtual System.Drawing.Image Picture()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            stdole.StdPicture pRetVal = this.ocx.Picture();
            return GetPictureFromIPicture(pRetVal);
        }
        
        /// <summary>
        /// sExtra goes in. The three out values and the integer result all come from the single COM
        /// call; the wrapper neither sets defaults for them nor inspects them.
        /// </summary>
        public virtual int IdentifyExternal(string sExtra, out string sCode, out int iFingerIndex, out string sReturn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IdentifyExternal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.IdentifyExternal(sExtra, out sCode, out iFingerIndex, out sReturn);
            return pRetVal;
        }
        
        /// <summary>
        /// Same pattern as VerifyImage, with the control's integer returned unchanged.
        /// </summary>
        public virtual int VerifyTemplate(string sCode, int threshold)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VerifyTemplate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int pRetVal = this.ocx.VerifyTemplate(sCode, threshold);
            return pRetVal;
        }
        
        /// <summary>
        /// The command, the argument and the bGeneric flag pass straight through, and the control's
        /// reply string comes back with no parsing in either direction.
        /// </summary>
        public virtual string SendCommand(string sCommand, string sArgument, bool bGeneric)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string pRetVal = this.ocx.SendCommand(sCommand, sArgument, bGeneric);
            return pRetVal;
        }
        
        /// <summary>
        /// Runs when the control's COM object is created and registers the multicaster as the
        /// receiver for ICylafenFPCaptureEvents, so that COM events arrive at the RaiseOn...
        /// methods. If it fails, the empty catch swallows the exception, the control still loads,
        /// and none of the public events ever fire. Keep that in mind when an event handler seems
        /// to be ignored.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCylafenFPCaptureEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(RenveRel.ICylafenFPCaptureEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Releases the connection made in CreateSink, so the COM object stops calling
        /// eventMulticaster. Any exception from Disconnect is caught and ignored, and the cookie
        /// field keeps its value afterwards.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Casts the object AxHost created to ICylafenFPCapture and keeps it in ocx. If the cast
        /// throws, the exception is swallowed and ocx stays null; this later shows up as
        /// InvalidActiveXStateException from whichever member is used first. CreateSink hands
        /// this.ocx to the connection point, so it depends on this method having set the field
        /// first.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((RenveRel.ICylafenFPCapture)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// The multicaster calls these methods, passing the control itself as sender. Each checks
        /// for subscribers first, because invoking an event that has no handlers would throw
        /// NullReferenceException. The handlers run in the order they were added, on the thread
        /// that made the COM callback.
        /// </summary>
        internal void RaiseOnOnSearchStart(object sender, System.EventArgs e)
        {
            if ((this.OnSearchStart != null))
            {
                this.OnSearchStart(sender, e);
            }
        }
        
        /// <summary>
        /// e is passed on untouched, and handlers read its public fields.
        /// </summary>
        internal void RaiseOnOnRecognized(object sender, ICylafenFPCaptureEvents_OnRecognizedEvent e)
        {
            if ((this.OnRecognized != null))
            {
                this.OnRecognized(sender, e);
            }
        }
        
        internal void RaiseOnOnNotRecognized(object sender, System.EventArgs e)
        {
            if ((this.OnNotRecognized != null))
            {
                this.OnNotRecognized(sender, e);
            }
        }
        
        internal void RaiseOnOnRecognized2(object sender, ICylafenFPCaptureEvents_OnRecognized2Event e)
        {
            if ((this.OnRecognized2 != null))
            {
                this.OnRecognized2(sender, e);
            }
        }
        
        internal void RaiseOnOnNotRecognized2(object sender, ICylafenFPCaptureEvents_OnNotRecognized2Event e)
        {
            if ((this.OnNotRecognized2 != null))
            {
                this.OnNotRecognized2(sender, e);
            }
        }
        
        internal void RaiseOnOnCaptured(object sender, ICylafenFPCaptureEvents_OnCapturedEvent e)
        {
            if ((this.OnCaptured != null))
            {
                this.OnCaptured(sender, e);
            }
        }
        
        internal void RaiseOnOnEndCapture(object sender, ICylafenFPCaptureEvents_OnEndCaptureEvent e)
        {
            if ((this.OnEndCapture != null))
            {
                this.OnEndCapture(sender, e);
            }
        }
        
        /// <summary>
        /// All handlers share one event object. Each one sees the reject value left by the one
        /// before it, and the last write is the value the multicaster copies back.
        /// </summary>
        internal void RaiseOnOnExistingFingerprint(object sender, ICylafenFPCaptureEvents_OnExistingFingerprintEvent e)
        {
            if ((this.OnExistingFingerprint != null))
            {
                this.OnExistingFingerprint(sender, e);
            }
        }
        
        internal void RaiseOnOnSearchError(object sender, ICylafenFPCaptureEvents_OnSearchErrorEvent e)
        {
            if ((this.OnSearchError != null))
            {
                this.OnSearchError(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedOperationMode(object sender, System.EventArgs e)
        {
            if ((this.OnChangedOperationMode != null))
            {
                this.OnChangedOperationMode(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Holds the arguments of the control's OnRecognized callback in public fields. Nothing reads
    /// them back after the handlers run, so changing them has no effect on the control.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnRecognizedEvent
    {
        
        public int id;
        
        public string sCode;
        
        public int iFingerIndex;
        
        public ICylafenFPCaptureEvents_OnRecognizedEvent(int id, string sCode, int iFingerIndex)
        {
            this.id = id;
            this.sCode = sCode;
            this.iFingerIndex = iFingerIndex;
        }
    }
    
    /// <summary>
    /// Carries the same fields as the OnRecognized data plus readerNumber. Only the "2" callbacks
    /// pass a reader number to .NET code.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnRecognized2Event
    {
        
        public int readerNumber;
        
        public int id;
        
        public string sCode;
        
        public int iFingerIndex;
        
        public ICylafenFPCaptureEvents_OnRecognized2Event(int readerNumber, int id, string sCode, int iFingerIndex)
        {
            this.readerNumber = readerNumber;
            this.id = id;
            this.sCode = sCode;
            this.iFingerIndex = iFingerIndex;
        }
    }
    
    /// <summary>
    /// Holds only the readerNumber from the OnNotRecognized2 callback.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnNotRecognized2Event
    {
        
        public int readerNumber;
        
        public ICylafenFPCaptureEvents_OnNotRecognized2Event(int readerNumber)
        {
            this.readerNumber = readerNumber;
        }
    }
    
    /// <summary>
    /// Holds the captureIndex from OnCaptured unchanged; the wrapper attaches no meaning to the
    /// number.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnCapturedEvent
    {
        
        public int captureIndex;
        
        public ICylafenFPCaptureEvents_OnCapturedEvent(int captureIndex)
        {
            this.captureIndex = captureIndex;
        }
    }
    
    /// <summary>
    /// Data for OnEndCapture: whether the capture that just ended succeeded.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnEndCaptureEvent
    {
        
        /// <summary>
        /// Written once by the constructor from the callback argument and never read back by the
        /// multicaster.
        /// </summary>
        public bool captureOk;
        
        public ICylafenFPCaptureEvents_OnEndCaptureEvent(bool captureOk)
        {
            this.captureOk = captureOk;
        }
    }
    
    /// <summary>
    /// Data for OnExistingFingerprint: the enrolled match of the finger being captured. A handler
    /// sets reject to tell the control whether to refuse the capture.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnExistingFingerprintEvent
    {
        
        public int id;
        
        public string sCode;
        
        public int iFingerIndex;
        
        /// <summary>
        /// This is the only event field that flows back to the COM control, through the
        /// multicaster's ref parameter.
        /// </summary>
        public bool reject;
        
        public ICylafenFPCaptureEvents_OnExistingFingerprintEvent(int id, string sCode, int iFingerIndex, bool reject)
        {
            this.id = id;
            this.sCode = sCode;
            this.iFingerIndex = iFingerIndex;
            this.reject = reject;
        }
    }
    
    /// <summary>
    /// message is the string from the control's OnSearchError callback, passed on unchanged, null
    /// included.
    /// </summary>
    public class ICylafenFPCaptureEvents_OnSearchErrorEvent
    {
        
        public string message;
        
        public ICylafenFPCaptureEvents_OnSearchErrorEvent(string message)
        {
            this.message = message;
        }
    }
    
    /// <summary>
    /// Receives the control's ICylafenFPCaptureEvents callbacks and raises each one on the parent
    /// control, with the parent as sender. Callbacks without data raise a plain EventArgs.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCylafenFPCaptureEventMulticaster : RenveRel.ICylafenFPCaptureEvents
    {
        
        /// <summary>
        /// Set once in the constructor. Every callback raises its event on this control and passes
        /// it as sender, so handlers see the AxCylafenFPCapture rather than the multicaster.
        /// </summary>
        private AxCylafenFPCapture parent;
        
        public AxCylafenFPCaptureEventMulticaster(AxCylafenFPCapture parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// A fresh EventArgs is created for each callback, so no instance is shared between raises.
        /// OnNotRecognized, OnChangedOperationMode, OnClick and OnDblClick follow the same pattern.
        /// </summary>
        public virtual void OnSearchStart()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSearchStart(this.parent, e);
        }
        
        /// <summary>
        /// Arguments are copied into a new event object. Any changes handlers make to it go
        /// nowhere, unlike in OnExistingFingerprint.
        /// </summary>
        public virtual void OnRecognized(int id, string sCode, int iFingerIndex)
        {
            ICylafenFPCaptureEvents_OnRecognizedEvent e = new ICylafenFPCaptureEvents_OnRecognizedEvent(id, sCode, iFingerIndex);
            this.parent.RaiseOnOnRecognized(this.parent, e);
        }
        
        public virtual void OnNotRecognized()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnNotRecognized(this.parent, e);
        }
        
        /// <summary>
        /// readerNumber comes first, matching the order of the event object's constructor.
        /// </summary>
        public virtual void OnRecognized2(int readerNumber, int id, string sCode, int iFingerIndex)
        {
            ICylafenFPCaptureEvents_OnRecognized2Event e = new ICylafenFPCaptureEvents_OnRecognized2Event(readerNumber, id, sCode, iFingerIndex);
            this.parent.RaiseOnOnRecognized2(this.parent, e);
        }
        
        public virtual void OnNotRecognized2(int readerNumber)
        {
            ICylafenFPCaptureEvents_OnNotRecognized2Event e = new ICylafenFPCaptureEvents_OnNotRecognized2Event(readerNumber);
            this.parent.RaiseOnOnNotRecognized2(this.parent, e);
        }
        
        /// <summary>
        /// The index is copied into a new event object and not read back.
        /// </summary>
        public virtual void OnCaptured(int captureIndex)
        {
            ICylafenFPCaptureEvents_OnCapturedEvent e = new ICylafenFPCaptureEvents_OnCapturedEvent(captureIndex);
            this.parent.RaiseOnOnCaptured(this.parent, e);
        }
        
        public virtual void OnEndCapture(bool captureOk)
        {
            ICylafenFPCaptureEvents_OnEndCaptureEvent e = new ICylafenFPCaptureEvents_OnEndCaptureEvent(captureOk);
            this.parent.RaiseOnOnEndCapture(this.parent, e);
        }
        
        /// <summary>
        /// The handlers' decision in e.reject goes back to the control through the ref parameter;
        /// with no handler, or none that changes it, the incoming value stays.
        /// </summary>
        public virtual void OnExistingFingerprint(int id, string sCode, int iFingerIndex, ref bool reject)
        {
            ICylafenFPCaptureEvents_OnExistingFingerprintEvent e = new ICylafenFPCaptureEvents_OnExistingFingerprintEvent(id, sCode, iFingerIndex, reject);
            this.parent.RaiseOnOnExistingFingerprint(this.parent, e);
            // Without this copy-back the control would always receive the value it passed in, and
            // no handler could change the outcome.
            reject = e.reject;
        }
        
        /// <summary>
        /// The message is wrapped as is; an empty or null string still raises OnSearchError.
        /// </summary>
        public virtual void OnSearchError(string message)
        {
            ICylafenFPCaptureEvents_OnSearchErrorEvent e = new ICylafenFPCaptureEvents_OnSearchErrorEvent(message);
            this.parent.RaiseOnOnSearchError(this.parent, e);
        }
        
        public virtual void OnChangedOperationMode()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChangedOperationMode(this.parent, e);
        }
        
        /// <summary>
        /// Click callbacks from the COM control arrive here and surface as this wrapper's OnClick
        /// event; OnDblClick below does the same for double-clicks.
        /// </summary>
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }
        
        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }
    }
}
