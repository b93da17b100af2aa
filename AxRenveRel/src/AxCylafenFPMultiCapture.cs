/*
 * Turns the callbacks of the multi-capture component into .NET events on a Windows Forms AxHost
 * control, and gives each callback its own argument class. AxHost calls CreateSink, which builds
 * the multicaster around this control and joins it to the component's ICylafenFPMultiCaptureEvents
 * connection point. It keeps the cookie so that DetachSink can disconnect it later. Each event has
 * an internal Raise method that calls the subscribed handlers with the sender and argument object
 * it was given, and does nothing when there are none. The argument classes keep their values in
 * public fields that their constructors set once; every one carries the sensor, and only the
 * recognized and not-recognized arguments carry readerNumber.
 */
namespace AxRenveRel
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RenveRel;
    
    
    /// <summary>
    /// Wraps the multi-capture ActiveX component, which reports the events of several sensors, each
    /// naming its sensor. It has no properties or methods of its own here, only the events. The
    /// class ID is this project's own, as no type library names one.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{72b0b0f1-be04-4c73-b6f5-54f80cea2d4d}")]
    public class AxCylafenFPMultiCapture : AxHost
    {
        
        /// <summary>
        /// The sink object the component calls back. It is null until CreateSink runs, and it can
        /// be set even when connecting afterwards fails, because it is assigned first.
        /// </summary>
        private AxCylafenFPMultiCaptureEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The connection made in CreateSink and the only handle DetachSink has for undoing it. If
        /// the connection could not be made it stays null, and the later Disconnect call throws and
        /// is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the component from this class ID string, so it must stay the same GUID as
        /// the ClsidAttribute above, written without braces.
        /// </summary>
        public AxCylafenFPMultiCapture() : 
                base("72b0b0f1-be04-4c73-b6f5-54f80cea2d4d")
        {
        }
        
        /// <summary>
        /// Each handler receives the sender and the matching ICylafenFPMultiCaptureEvents_...Event
        /// object that its Raise method below passes on. While no handler is subscribed, the event
        /// field is null.
        /// </summary>
        public event ICylafenFPMultiCaptureEvents_OnSearchStartEventHandler OnSearchStart;
        
        public event ICylafenFPMultiCaptureEvents_OnRecognizedEventHandler OnRecognized;
        
        public event ICylafenFPMultiCaptureEvents_OnNotRecognizedEventHandler OnNotRecognized;
        
        public event ICylafenFPMultiCaptureEvents_OnCapturedEventHandler OnCaptured;
        
        public event ICylafenFPMultiCaptureEvents_OnEndCaptureEventHandler OnEndCapture;
        
        public event ICylafenFPMultiCaptureEvents_OnExistingFingerprintEventHandler OnExistingFingerprint;
        
        public event ICylafenFPMultiCaptureEvents_OnSearchErrorEventHandler OnSearchError;
        
        public event ICylafenFPMultiCaptureEvents_OnChangedOperationModeEventHandler OnChangedOperationMode;
        
        public event ICylafenFPMultiCaptureEvents_OnErrorEventHandler OnError;
        
        /// <summary>
        /// Connects the multicaster to the component for ICylafenFPMultiCaptureEvents. Failures are
        /// swallowed, as in AxCylafenFPCapture, and then no event fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCylafenFPMultiCaptureEventMulticaster(this);
                // GetOcx gives the component instance created from the class ID, so this works
                // only once the component exists. The typeof names the event interface whose
                // connection point the multicaster joins.
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(ICylafenFPMultiCaptureEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink so that the component stops calling the multicaster. Every exception
        /// is swallowed, including the one from a null cookie after a failed CreateSink, so
        /// detaching does not throw back to AxHost.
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
        /// The null check is needed because invoking an event field with no subscribers throws
        /// NullReferenceException. Handlers run in subscription order on the calling thread, and an
        /// exception from one stops the rest and reaches the caller.
        /// </summary>
        internal void RaiseOnOnSearchStart(object sender, ICylafenFPMultiCaptureEvents_OnSearchStartEvent e)
        {
            if ((this.OnSearchStart != null))
            {
                this.OnSearchStart(sender, e);
            }
        }
        
        internal void RaiseOnOnRecognized(object sender, ICylafenFPMultiCaptureEvents_OnRecognizedEvent e)
        {
            if ((this.OnRecognized != null))
            {
                this.OnRecognized(sender, e);
            }
        }
        
        internal void RaiseOnOnNotRecognized(object sender, ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent e)
        {
            if ((this.OnNotRecognized != null))
            {
                this.OnNotRecognized(sender, e);
            }
        }
        
        internal void RaiseOnOnCaptured(object sender, ICylafenFPMultiCaptureEvents_OnCapturedEvent e)
        {
            if ((this.OnCaptured != null))
            {
                this.OnCaptured(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other Raise methods, this passes on the argument object itself, so a handler
        /// that changes its fields changes them for every later handler too.
        /// </summary>
        internal void RaiseOnOnEndCapture(object sender, ICylafenFPMultiCaptureEvents_OnEndCaptureEvent e)
        {
            if ((this.OnEndCapture != null))
            {
                this.OnEndCapture(sender, e);
            }
        }
        
        internal void RaiseOnOnExistingFingerprint(object sender, ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent e)
        {
            if ((this.OnExistingFingerprint != null))
            {
                this.OnExistingFingerprint(sender, e);
            }
        }
        
        internal void RaiseOnOnSearchError(object sender, ICylafenFPMultiCaptureEvents_OnSearchErrorEvent e)
        {
            if ((this.OnSearchError != null))
            {
                this.OnSearchError(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedOperationMode(object sender, ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent e)
        {
            if ((this.OnChangedOperationMode != null))
            {
                this.OnChangedOperationMode(sender, e);
            }
        }
        
        /// <summary>
        /// This is the last Raise method, and all of them have the same shape. A new callback needs
        /// its own event, Raise method and argument class to match.
        /// </summary>
        internal void RaiseOnOnError(object sender, ICylafenFPMultiCaptureEvents_OnErrorEvent e)
        {
            if ((this.OnError != null))
            {
                this.OnError(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument of OnSearchStart, which carries nothing but the sensor.
    /// </summary>
    public class ICylafenFPMultiCaptureEvents_OnSearchStartEvent
    {
        
        public CylafenFPCapture sensor;
        
        public ICylafenFPMultiCaptureEvents_OnSearchStartEvent(CylafenFPCapture sensor)
        {
            this.sensor = sensor;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnRecognizedEvent
    {
        
        public CylafenFPCapture sensor;
        
        public int readerNumber;
        
        public int id;
        
        public string sCode;
        
        public int iFingerIndex;
        
        /// <summary>
        /// The constructor stores every value as given, without checks, so sCode may be null and
        /// the numbers may be any int.
        /// </summary>
        public ICylafenFPMultiCaptureEvents_OnRecognizedEvent(CylafenFPCapture sensor, int readerNumber, int id, string sCode, int iFingerIndex)
        {
            this.sensor = sensor;
            this.readerNumber = readerNumber;
            this.id = id;
            this.sCode = sCode;
            this.iFingerIndex = iFingerIndex;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent
    {
        
        public CylafenFPCapture sensor;
        
        public int readerNumber;
        
        public ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent(CylafenFPCapture sensor, int readerNumber)
        {
            this.sensor = sensor;
            this.readerNumber = readerNumber;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnCapturedEvent
    {
        
        public CylafenFPCapture sensor;
        
        public int captureIndex;
        
        public ICylafenFPMultiCaptureEvents_OnCapturedEvent(CylafenFPCapture sensor, int captureIndex)
        {
            this.sensor = sensor;
            this.captureIndex = captureIndex;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnEndCaptureEvent
    {
        
        public CylafenFPCapture sensor;
        
        public bool captureOk;
        
        public ICylafenFPMultiCaptureEvents_OnEndCaptureEvent(CylafenFPCapture sensor, bool captureOk)
        {
            this.sensor = sensor;
            this.captureOk = captureOk;
        }
    }
    
    /// <summary>
    /// Argument of OnExistingFingerprint. A handler can write reject, as example/Program.cs does on
    /// the single-capture argument. Because the object is shared by reference, the code that raised
    /// the event can read the new value afterwards.
    /// </summary>
    public class ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent
    {
        
        public CylafenFPCapture sensor;
        
        public int id;
        
        public string sCode;
        
        public int iFingerIndex;
        
        public bool reject;
        
        public ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent(CylafenFPCapture sensor, int id, string sCode, int iFingerIndex, bool reject)
        {
            this.sensor = sensor;
            this.id = id;
            this.sCode = sCode;
            this.iFingerIndex = iFingerIndex;
            this.reject = reject;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnSearchErrorEvent
    {
        
        public CylafenFPCapture sensor;
        
        public string message;
        
        public ICylafenFPMultiCaptureEvents_OnSearchErrorEvent(CylafenFPCapture sensor, string message)
        {
            this.sensor = sensor;
            this.message = message;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent
    {
        
        public CylafenFPCapture sensor;
        
        public ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent(CylafenFPCapture sensor)
        {
            this.sensor = sensor;
        }
    }
    
    public class ICylafenFPMultiCaptureEvents_OnErrorEvent
    {
        
        public CylafenFPCapture sensor;
        
        public string routine;
        
        public string message;
        
        public ICylafenFPMultiCaptureEvents_OnErrorEvent(CylafenFPCapture sensor, string routine, string message)
        {
            this.sensor = sensor;
            this.routine = routine;
            this.message = message;
        }
    }
}
