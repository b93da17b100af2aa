/*
 * Relays callbacks from a COM fingerprint multi-capture source into .NET events on a wrapper
 * control. The multicaster receives the control at construction and keeps it as its only state.
 * Each callback wraps its arguments in a matching event object and calls that control's Raise
 * method for the event, passing the control as sender. Only the existing-fingerprint callback
 * returns data: handlers may change the event's reject flag, and that value is copied back to the
 * COM caller's ref parameter after raising returns. The delegate types that end the file give the
 * handler signatures for the single-capture and multi-capture event sets.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using stdole;
using RenveRel;
namespace AxRenveRel
{
    /// <summary>
    /// No class interface is generated, so COM callers reach this object only through
    /// ICylafenFPMultiCaptureEvents, and the method set must keep matching that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCylafenFPMultiCaptureEventMulticaster : ICylafenFPMultiCaptureEvents
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Every callback dereferences it, so if
        /// the constructor was given null, each callback throws NullReferenceException.
        /// </summary>
        private AxCylafenFPMultiCapture parent;
        public AxCylafenFPMultiCaptureEventMulticaster(AxCylafenFPMultiCapture parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// The event object carries only the sensor, so handlers receive nothing else for this
        /// callback.
        /// </summary>
        public virtual void OnSearchStart(CylafenFPCapture sensor)
        {
            ICylafenFPMultiCaptureEvents_OnSearchStartEvent e =
                new ICylafenFPMultiCaptureEvents_OnSearchStartEvent(sensor);
            // The control is passed as both target and sender, so subscribers see the control, not
            // this multicaster, as the source.
            parent.RaiseOnOnSearchStart(parent, e);
        }
        /// <summary>
        /// The four values after the sensor go into the event object in the order they arrive. The
        /// event constructor's parameter order must match, because readerNumber, id and
        /// iFingerIndex are all int and a swap would compile without warning.
        /// </summary>
        public virtual void OnRecognized(CylafenFPCapture sensor,
            int readerNumber, int id, string sCode, int iFingerIndex)
        {
            ICylafenFPMultiCaptureEvents_OnRecognizedEvent e =
                new ICylafenFPMultiCaptureEvents_OnRecognizedEvent(
                    sensor, readerNumber, id, sCode, iFingerIndex);
            parent.RaiseOnOnRecognized(parent, e);
        }
        public virtual void OnNotRecognized(CylafenFPCapture sensor,
            int readerNumber)
        {
            ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent e =
                new ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent(
                    sensor, readerNumber);
            parent.RaiseOnOnNotRecognized(parent, e);
        }
        public virtual void OnCaptured(CylafenFPCapture sensor,
            int captureIndex)
        {
            ICylafenFPMultiCaptureEvents_OnCapturedEvent e =
                new ICylafenFPMultiCaptureEvents_OnCapturedEvent(
                    sensor, captureIndex);
            parent.RaiseOnOnCaptured(parent, e);
        }
        /// <summary>
        /// captureOk is forwarded unchanged; this method takes no action of its own on a failed
        /// capture.
        /// </summary>
        public virtual void OnEndCapture(CylafenFPCapture sensor,
            bool captureOk)
        {
            ICylafenFPMultiCaptureEvents_OnEndCaptureEvent e =
                new ICylafenFPMultiCaptureEvents_OnEndCaptureEvent(
                    sensor, captureOk);
            parent.RaiseOnOnEndCapture(parent, e);
        }
        /// <summary>
        /// Works as a two-way callback: the incoming reject value seeds the event object, handlers
        /// may overwrite it, and the final value flows back to the COM caller.
        /// </summary>
        public virtual void OnExistingFingerprint(CylafenFPCapture sensor,
            int id, string sCode, int iFingerIndex, ref bool reject)
        {
            ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent e =
                new ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent(
                    sensor, id, sCode, iFingerIndex, reject);
            parent.RaiseOnOnExistingFingerprint(parent, e);
            // Without this copy a handler's decision would be lost, because the event object holds
            // its own copy of the bool value. For example, reject arrives false, a handler sets
            // e.reject to true, and this line returns true through the ref parameter.
            reject = e.reject;
        }
        public virtual void OnSearchError(CylafenFPCapture sensor,
            string message)
        {
            ICylafenFPMultiCaptureEvents_OnSearchErrorEvent e =
                new ICylafenFPMultiCaptureEvents_OnSearchErrorEvent(
                    sensor, message);
            parent.RaiseOnOnSearchError(parent, e);
        }
        public virtual void OnChangedOperationMode(CylafenFPCapture sensor)
        {
            ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent e =
                new ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent(
                    sensor);
            parent.RaiseOnOnChangedOperationMode(parent, e);
        }
        /// <summary>
        /// Unlike OnSearchError, this callback carries a routine name alongside the message. Both
        /// strings are passed on exactly as received, with no checks or changes.
        /// </summary>
        public virtual void OnError(CylafenFPCapture sensor,
            string routine, string message)
        {
            ICylafenFPMultiCaptureEvents_OnErrorEvent e =
                new ICylafenFPMultiCaptureEvents_OnErrorEvent(
                    sensor, routine, message);
            parent.RaiseOnOnError(parent, e);
        }
    }
    /// <summary>
    /// The ICylafenFPCaptureEvents handlers serve the single-capture control, whose event set has
    /// Recognized2 and NotRecognized2 but lacks the search start, mode change and general error
    /// events.
    /// </summary>
    public delegate void ICylafenFPCaptureEvents_OnCapturedEventHandler(object sender, ICylafenFPCaptureEvents_OnCapturedEvent e);
    public delegate void ICylafenFPCaptureEvents_OnEndCaptureEventHandler(object sender, ICylafenFPCaptureEvents_OnEndCaptureEvent e);
    public delegate void ICylafenFPCaptureEvents_OnExistingFingerprintEventHandler(object sender, ICylafenFPCaptureEvents_OnExistingFingerprintEvent e);
    public delegate void ICylafenFPCaptureEvents_OnNotRecognized2EventHandler(object sender, ICylafenFPCaptureEvents_OnNotRecognized2Event e);
    public delegate void ICylafenFPCaptureEvents_OnRecognized2EventHandler(object sender, ICylafenFPCaptureEvents_OnRecognized2Event e);
    public delegate void ICylafenFPCaptureEvents_OnRecognizedEventHandler(object sender, ICylafenFPCaptureEvents_OnRecognizedEvent e);
    public delegate void ICylafenFPCaptureEvents_OnSearchErrorEventHandler(object sender, ICylafenFPCaptureEvents_OnSearchErrorEvent e);
    /// <summary>
    /// The ICylafenFPMultiCaptureEvents handlers match the event objects built above one for one; a
    /// signature change here must be made in the matching Raise method too.
    /// </summary>
    public delegate void ICylafenFPMultiCaptureEvents_OnCapturedEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnCapturedEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnChangedOperationModeEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnChangedOperationModeEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnEndCaptureEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnEndCaptureEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnErrorEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnErrorEvent e);
    /// <summary>
    /// Handlers of this type may set e.reject, and the multicaster's OnExistingFingerprint copies
    /// that value back to the COM caller.
    /// </summary>
    public delegate void ICylafenFPMultiCaptureEvents_OnExistingFingerprintEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnExistingFingerprintEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnNotRecognizedEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnNotRecognizedEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnRecognizedEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnRecognizedEvent e);
    public delegate void ICylafenFPMultiCaptureEvents_OnSearchErrorEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnSearchErrorEvent e);
    /// <summary>
    /// Its event object takes only the sensor, matching the one-argument OnSearchStart callback
    /// above.
    /// </summary>
    public delegate void ICylafenFPMultiCaptureEvents_OnSearchStartEventHandler(object sender, ICylafenFPMultiCaptureEvents_OnSearchStartEvent e);
}
