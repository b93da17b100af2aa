/*
 * Turns the callbacks of the multi-terminal component into .NET events on a Windows Forms AxHost
 * control, each with an internal Raise method. CreateSink builds the multicaster around this
 * control and joins it to the component's ZenvoBex.ICylafenFPMultiTerminalEvents connection point.
 * DetachSink disconnects through the kept cookie, and both methods swallow every exception. A
 * Raise method calls the subscribed handlers with the sender and argument it receives, and does
 * nothing when no handler is attached.
 */
namespace AxZenvoBex
{
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Wraps the multi-terminal ActiveX component, which reports the events of several terminals,
    /// each naming its source terminal. It has no properties or methods of its own here, only the
    /// events. The class ID is this project's own, as no type library names one.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{86ceb47a-2452-4145-92cb-b2b743f2d04f}")]
    public class AxCylafenFPMultiTerminal : AxHost
    {
        
        /// <summary>
        /// CreateSink sets the multicaster first and then the cookie. If connecting throws, the
        /// multicaster can exist while the cookie stays null.
        /// </summary>
        private AxCylafenFPMultiTerminalEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the component from this ID, so it must name the same GUID as the
        /// ClsidAttribute above, without braces.
        /// </summary>
        public AxCylafenFPMultiTerminal() : 
                base("86ceb47a-2452-4145-92cb-b2b743f2d04f")
        {
        }
        
        /// <summary>
        /// There are twelve events, and each delegate takes the sender and the matching
        /// ICylafenFPMultiTerminalEvents_...Event argument. While an event has no subscriber, its
        /// field is null.
        /// </summary>
        public event ICylafenFPMultiTerminalEvents_OnKeyboardEventHandler OnKeyboard;
        
        public event ICylafenFPMultiTerminalEvents_OnIButtonEventHandler OnIButton;
        
        public event ICylafenFPMultiTerminalEvents_OnImageEventHandler OnImage;
        
        public event ICylafenFPMultiTerminalEvents_OnSensorChangeEventHandler OnSensorChange;
        
        public event ICylafenFPMultiTerminalEvents_OnCardEventHandler OnCard;
        
        public event ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEventHandler OnHeartbeatTimeout;
        
        public event ICylafenFPMultiTerminalEvents_OnErrorEventHandler OnError;
        
        public event ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEventHandler OnTurnstileTurned;
        
        public event ICylafenFPMultiTerminalEvents_OnVideoFrameEventHandler OnVideoFrame;
        
        public event ICylafenFPMultiTerminalEvents_OnTemplateEventHandler OnTemplate;
        
        public event ICylafenFPMultiTerminalEvents_OnStandaloneActionEventHandler OnStandaloneAction;
        
        public event ICylafenFPMultiTerminalEvents_OnCardInputEventHandler OnCardInput;
        
        /// <summary>
        /// Connects the multicaster to the component for ICylafenFPMultiTerminalEvents. Failures are
        /// swallowed, as in AxCylafenFPTerminal, and then no event fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCylafenFPMultiTerminalEventMulticaster(this);
                // The interface is written with its namespace, and Exception as System.Exception,
                // because this file imports neither ZenvoBex nor System.
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(ZenvoBex.ICylafenFPMultiTerminalEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Runs when AxHost releases the component. After a failed CreateSink the cookie is null
        /// and Disconnect throws; the catch swallows that like any other exception.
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
        /// The null check keeps an event without subscribers from throwing NullReferenceException.
        /// Handlers run in subscription order on the caller's thread, and an exception from one
        /// stops the rest and reaches the caller.
        /// </summary>
        internal void RaiseOnOnKeyboard(object sender, ICylafenFPMultiTerminalEvents_OnKeyboardEvent e)
        {
            if ((this.OnKeyboard != null))
            {
                this.OnKeyboard(sender, e);
            }
        }
        
        internal void RaiseOnOnIButton(object sender, ICylafenFPMultiTerminalEvents_OnIButtonEvent e)
        {
            if ((this.OnIButton != null))
            {
                this.OnIButton(sender, e);
            }
        }
        
        internal void RaiseOnOnImage(object sender, ICylafenFPMultiTerminalEvents_OnImageEvent e)
        {
            if ((this.OnImage != null))
            {
                this.OnImage(sender, e);
            }
        }
        
        internal void RaiseOnOnSensorChange(object sender, ICylafenFPMultiTerminalEvents_OnSensorChangeEvent e)
        {
            if ((this.OnSensorChange != null))
            {
                this.OnSensorChange(sender, e);
            }
        }
        
        internal void RaiseOnOnCard(object sender, ICylafenFPMultiTerminalEvents_OnCardEvent e)
        {
            if ((this.OnCard != null))
            {
                this.OnCard(sender, e);
            }
        }
        
        internal void RaiseOnOnHeartbeatTimeout(object sender, ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent e)
        {
            if ((this.OnHeartbeatTimeout != null))
            {
                this.OnHeartbeatTimeout(sender, e);
            }
        }
        
        internal void RaiseOnOnError(object sender, ICylafenFPMultiTerminalEvents_OnErrorEvent e)
        {
            if ((this.OnError != null))
            {
                this.OnError(sender, e);
            }
        }
        
        internal void RaiseOnOnTurnstileTurned(object sender, ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent e)
        {
            if ((this.OnTurnstileTurned != null))
            {
                this.OnTurnstileTurned(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as the other Raise methods. Every OnVideoFrame handler gets the same argument
        /// instance, so a handler that changes its fields changes what later handlers see.
        /// </summary>
        internal void RaiseOnOnVideoFrame(object sender, ICylafenFPMultiTerminalEvents_OnVideoFrameEvent e)
        {
            if ((this.OnVideoFrame != null))
            {
                this.OnVideoFrame(sender, e);
            }
        }
        
        internal void RaiseOnOnTemplate(object sender, ICylafenFPMultiTerminalEvents_OnTemplateEvent e)
        {
            if ((this.OnTemplate != null))
            {
                this.OnTemplate(sender, e);
            }
        }
        
        internal void RaiseOnOnStandaloneAction(object sender, ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent e)
        {
            if ((this.OnStandaloneAction != null))
            {
                this.OnStandaloneAction(sender, e);
            }
        }
        
        /// <summary>
        /// This is the last Raise method. Adding a callback means adding its event, its Raise
        /// method and its argument class together.
        /// </summary>
        internal void RaiseOnOnCardInput(object sender, ICylafenFPMultiTerminalEvents_OnCardInputEvent e)
        {
            if ((this.OnCardInput != null))
            {
                this.OnCardInput(sender, e);
            }
        }
    }
}
