/*
 * Turns terminal callbacks from the COM component into .NET events. The COM side calls the
 * multicaster, which implements ZenvoBex.ICylafenFPTerminalEvents. Each callback packs its
 * parameters into a small argument object and hands it to the matching RaiseOnOn method on the
 * owning AxCylafenFPTerminal, with that control as sender. The delegates give handlers their
 * signatures. The argument classes are plain holders whose constructors copy parameters into
 * public fields, one field per parameter.
 */
namespace AxZenvoBex
{
    /// <summary>
    /// Each delegate receives the control as sender and the argument class of the same event name
    /// declared below.
    /// </summary>
    public delegate void ICylafenFPTerminalEvents_OnKeyboardEventHandler (object sender, ICylafenFPTerminalEvents_OnKeyboardEvent e);
    public delegate void ICylafenFPTerminalEvents_OnIButtonEventHandler (object sender, ICylafenFPTerminalEvents_OnIButtonEvent e);
    public delegate void ICylafenFPTerminalEvents_OnCardEventHandler (object sender, ICylafenFPTerminalEvents_OnCardEvent e);
    public delegate void ICylafenFPTerminalEvents_OnImageEventHandler (object sender, ICylafenFPTerminalEvents_OnImageEvent e);
    public delegate void ICylafenFPTerminalEvents_OnSensorChangeEventHandler (object sender, ICylafenFPTerminalEvents_OnSensorChangeEvent e);
    /// <summary>
    /// OnCard2 carries the same serial number and contents as OnCard, plus a short cardPort value.
    /// </summary>
    public delegate void ICylafenFPTerminalEvents_OnCard2EventHandler (object sender, ICylafenFPTerminalEvents_OnCard2Event e);
    public delegate void ICylafenFPTerminalEvents_OnTurnstileTurnedEventHandler (object sender, ICylafenFPTerminalEvents_OnTurnstileTurnedEvent e);
    public delegate void ICylafenFPTerminalEvents_OnTransferEventHandler (object sender, ICylafenFPTerminalEvents_OnTransferEvent e);
    public delegate void ICylafenFPTerminalEvents_OnVideoFrameEventHandler (object sender, ICylafenFPTerminalEvents_OnVideoFrameEvent e);
    public delegate void ICylafenFPTerminalEvents_OnTemplateEventHandler (object sender, ICylafenFPTerminalEvents_OnTemplateEvent e);
    public delegate void ICylafenFPTerminalEvents_OnImage2EventHandler (object sender, ICylafenFPTerminalEvents_OnImage2Event e);
    public delegate void ICylafenFPTerminalEvents_OnStandaloneActionEventHandler (object sender, ICylafenFPTerminalEvents_OnStandaloneActionEvent e);
    public delegate void ICylafenFPTerminalEvents_OnCardInputEventHandler (object sender, ICylafenFPTerminalEvents_OnCardInputEvent e);

    /// <summary>
    /// Argument classes keep their values in public mutable fields rather than properties. The
    /// multicaster never reads them back after raising, so a change made by a handler does not flow
    /// back to the COM caller.
    /// </summary>
    public class ICylafenFPTerminalEvents_OnKeyboardEvent
    {
        public string typedString;
        public ICylafenFPTerminalEvents_OnKeyboardEvent (string typedString)
        {
            this.typedString = typedString;
        }
    }

    public class ICylafenFPTerminalEvents_OnIButtonEvent
    {
        public string iButton;
        public ICylafenFPTerminalEvents_OnIButtonEvent (string iButton)
        {
            this.iButton = iButton;
        }
    }

    public class ICylafenFPTerminalEvents_OnCardEvent
    {
        public int cardSerialNumber;
        public string cardContents;
        public ICylafenFPTerminalEvents_OnCardEvent (int cardSerialNumber, string cardContents)
        {
            this.cardSerialNumber = cardSerialNumber;
            this.cardContents = cardContents;
        }
    }

    public class ICylafenFPTerminalEvents_OnImageEvent
    {
        /// <summary>
        /// The picture reference is stored as passed and not duplicated.
        /// </summary>
        public stdole.StdPicture image;
        public ICylafenFPTerminalEvents_OnImageEvent (stdole.StdPicture image)
        {
            this.image = image;
        }
    }

    public class ICylafenFPTerminalEvents_OnSensorChangeEvent
    {
        public int state;
        public int maskUp;
        public int maskDown;
        /// <summary>
        /// The three sensor values are stored unchanged, in the same order as the callback
        /// parameters. No masking or decoding happens here.
        /// </summary>
        public ICylafenFPTerminalEvents_OnSensorChangeEvent (int state, int maskUp, int maskDown)
        {
            this.state = state;
            this.maskUp = maskUp;
            this.maskDown = maskDown;
        }
    }

    public class ICylafenFPTerminalEvents_OnCard2Event
    {
        public short cardPort;
        public int cardSerialNumber;
        public string cardContents;
        public ICylafenFPTerminalEvents_OnCard2Event (short cardPort, int cardSerialNumber, string cardContents)
        {
            this.cardPort = cardPort;
            this.cardSerialNumber = cardSerialNumber;
            this.cardContents = cardContents;
        }
    }

    public class ICylafenFPTerminalEvents_OnTurnstileTurnedEvent
    {
        public int direction;
        public ICylafenFPTerminalEvents_OnTurnstileTurnedEvent (int direction)
        {
            this.direction = direction;
        }
    }

    public class ICylafenFPTerminalEvents_OnTransferEvent
    {
        /// <summary>
        /// Both progress values are stored as received. No division happens here, so a bytesTotal
        /// of zero reaches handlers unchanged.
        /// </summary>
        public int bytesDone;
        public int bytesTotal;
        public ICylafenFPTerminalEvents_OnTransferEvent (int bytesDone, int bytesTotal)
        {
            this.bytesDone = bytesDone;
            this.bytesTotal = bytesTotal;
        }
    }

    public class ICylafenFPTerminalEvents_OnVideoFrameEvent
    {
        public stdole.StdPicture image;
        public ICylafenFPTerminalEvents_OnVideoFrameEvent (stdole.StdPicture image)
        {
            this.image = image;
        }
    }

    public class ICylafenFPTerminalEvents_OnTemplateEvent
    {
        /// <summary>
        /// templateData stays an untyped object for handlers to cast. format is a ZenvoBex enum,
        /// while origin is a raw int stored as given.
        /// </summary>
        public object templateData;
        public ZenvoBex.NKHWTemplateFormat format;
        public int origin;
        public ICylafenFPTerminalEvents_OnTemplateEvent (object templateData, ZenvoBex.NKHWTemplateFormat format, int origin)
        {
            this.templateData = templateData;
            this.format = format;
            this.origin = origin;
        }
    }

    public class ICylafenFPTerminalEvents_OnImage2Event
    {
        public stdole.StdPicture image;
        public int origin;
        public ICylafenFPTerminalEvents_OnImage2Event (stdole.StdPicture image, int origin)
        {
            this.image = image;
            this.origin = origin;
        }
    }

    public class ICylafenFPTerminalEvents_OnStandaloneActionEvent
    {
        public object eventData;
        /// <summary>
        /// Unlike the template event, format here is a plain int rather than an enum. eventData is
        /// passed through as an untyped object.
        /// </summary>
        public int format;
        public ICylafenFPTerminalEvents_OnStandaloneActionEvent (object eventData, int format)
        {
            this.eventData = eventData;
            this.format = format;
        }
    }

    public class ICylafenFPTerminalEvents_OnCardInputEvent
    {
        public ZenvoBex.NkCardInputC cardInput;
        public ICylafenFPTerminalEvents_OnCardInputEvent (ZenvoBex.NkCardInputC cardInput)
        {
            this.cardInput = cardInput;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through ICylafenFPTerminalEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface (System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCylafenFPTerminalEventMulticaster : ZenvoBex.ICylafenFPTerminalEvents
    {
        /// <summary>
        /// parent is the control every event is raised on and reported as sender. It is set once in
        /// the constructor and never reassigned, so a null parent makes every callback throw
        /// NullReferenceException.
        /// </summary>
        private AxCylafenFPTerminal parent;
        public AxCylafenFPTerminalEventMulticaster (AxCylafenFPTerminal parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback calls the matching RaiseOnOn method directly. The COM call therefore does
        /// not return until that method returns, and an exception escaping it propagates back out
        /// of the callback.
        /// </summary>
        public virtual void OnKeyboard (string typedString)
        {
            // A new argument object is built for every callback, so handlers never see values left
            // over from an earlier event.
            ICylafenFPTerminalEvents_OnKeyboardEvent e = new ICylafenFPTerminalEvents_OnKeyboardEvent (typedString);
            // Passing parent rather than this as sender lets handlers treat the event as coming
            // from the control itself.
            parent.RaiseOnOnKeyboard(parent, e);
        }

        public virtual void OnIButton (string iButton)
        {
            ICylafenFPTerminalEvents_OnIButtonEvent e = new ICylafenFPTerminalEvents_OnIButtonEvent (iButton);
            parent.RaiseOnOnIButton(parent, e);
        }

        public virtual void OnCard (int cardSerialNumber, string cardContents)
        {
            ICylafenFPTerminalEvents_OnCardEvent e = new ICylafenFPTerminalEvents_OnCardEvent (cardSerialNumber, cardContents);
            parent.RaiseOnOnCard(parent, e);
        }

        public virtual void OnImage (stdole.StdPicture image)
        {
            ICylafenFPTerminalEvents_OnImageEvent e = new ICylafenFPTerminalEvents_OnImageEvent (image);
            parent.RaiseOnOnImage(parent, e);
        }

        public virtual void OnSensorChange (int state, int maskUp, int maskDown)
        {
            ICylafenFPTerminalEvents_OnSensorChangeEvent e = new ICylafenFPTerminalEvents_OnSensorChangeEvent (state, maskUp, maskDown);
            parent.RaiseOnOnSensorChange(parent, e);
        }

        public virtual void OnCard2 (short cardPort, int cardSerialNumber, string cardContents)
        {
            ICylafenFPTerminalEvents_OnCard2Event e = new ICylafenFPTerminalEvents_OnCard2Event (cardPort, cardSerialNumber, cardContents);
            parent.RaiseOnOnCard2(parent, e);
        }

        public virtual void OnHeartbeatTimeout ()
        {
            // The heartbeat timeout carries no data, so a fresh System.EventArgs is passed instead
            // of a dedicated argument class.
            System.EventArgs e = new System.EventArgs ();
            parent.RaiseOnOnHeartbeatTimeout(parent, e);
        }

        public virtual void OnTurnstileTurned (int direction)
        {
            ICylafenFPTerminalEvents_OnTurnstileTurnedEvent e = new ICylafenFPTerminalEvents_OnTurnstileTurnedEvent (direction);
            parent.RaiseOnOnTurnstileTurned(parent, e);
        }

        public virtual void OnTransfer (int bytesDone, int bytesTotal)
        {
            // For example, a call with 512 and 2048 reaches handlers as bytesDone 512 and
            // bytesTotal 2048. Working out a percentage, here 25, is left to the handler.
            ICylafenFPTerminalEvents_OnTransferEvent e = new ICylafenFPTerminalEvents_OnTransferEvent (bytesDone, bytesTotal);
            parent.RaiseOnOnTransfer(parent, e);
        }

        public virtual void OnVideoFrame (stdole.StdPicture image)
        {
            ICylafenFPTerminalEvents_OnVideoFrameEvent e = new ICylafenFPTerminalEvents_OnVideoFrameEvent (image);
            parent.RaiseOnOnVideoFrame(parent, e);
        }

        public virtual void OnTemplate (object templateData, ZenvoBex.NKHWTemplateFormat format, int origin)
        {
            // format is forwarded without validation, so a numeric value outside the enum's
            // defined members still reaches handlers.
            ICylafenFPTerminalEvents_OnTemplateEvent e = new ICylafenFPTerminalEvents_OnTemplateEvent (templateData, format, origin);
            parent.RaiseOnOnTemplate(parent, e);
        }

        public virtual void OnImage2 (stdole.StdPicture image, int origin)
        {
            ICylafenFPTerminalEvents_OnImage2Event e = new ICylafenFPTerminalEvents_OnImage2Event (image, origin);
            parent.RaiseOnOnImage2(parent, e);
        }

        public virtual void OnStandaloneAction (object eventData, int format)
        {
            // eventData and format are forwarded untouched; nothing here interprets the format
            // code.
            ICylafenFPTerminalEvents_OnStandaloneActionEvent e = new ICylafenFPTerminalEvents_OnStandaloneActionEvent (eventData, format);
            parent.RaiseOnOnStandaloneAction(parent, e);
        }

        public virtual void OnCardInput (ZenvoBex.NkCardInputC cardInput)
        {
            // cardInput is passed through by reference, and no fields are read from it here.
            ICylafenFPTerminalEvents_OnCardInputEvent e = new ICylafenFPTerminalEvents_OnCardInputEvent (cardInput);
            parent.RaiseOnOnCardInput(parent, e);
        }
    }
}
