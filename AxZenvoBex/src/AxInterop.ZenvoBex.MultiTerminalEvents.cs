/*
 * Turns calls on a COM event interface for a multi-terminal device into .NET events on an
 * AxCylafenFPMultiTerminal control. The multicaster implements
 * ZenvoBex.ICylafenFPMultiTerminalEvents. Each of its methods copies its arguments into the
 * matching event-data class and hands that object to the parent's RaiseOnOn... method, with the
 * parent as sender. The event-data classes are plain holders whose public fields are set once in
 * their constructors. They do no checks, so null strings or objects reach handlers unchanged. The
 * parent reference given at construction is the only state, and every callback uses it.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace AxZenvoBex
{
	/// <summary>
	/// Argument holder for the keyboard callback: source is the terminal passed in by the callback,
	/// and typedString is the text exactly as received.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnKeyboardEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public string typedString;
		public ICylafenFPMultiTerminalEvents_OnKeyboardEvent(ZenvoBex.CylafenFPTerminal source, string typedString)
		{
			this.source = source;
			this.typedString = typedString;
		}
	}

	/// <summary>
	/// Holds the iButton string as received; nothing here parses or validates it.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnIButtonEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public string iButton;
		public ICylafenFPMultiTerminalEvents_OnIButtonEvent(ZenvoBex.CylafenFPTerminal source, string iButton)
		{
			this.source = source;
			this.iButton = iButton;
		}
	}

	/// <summary>
	/// The origin integer is copied as given and is not interpreted here, so any meaning it has
	/// must be applied by the handler.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnImageEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public stdole.StdPicture image;
		public int origin;
		public ICylafenFPMultiTerminalEvents_OnImageEvent(ZenvoBex.CylafenFPTerminal source, stdole.StdPicture image, int origin)
		{
			this.source = source;
			this.image = image;
			this.origin = origin;
		}
	}

	/// <summary>
	/// state, maskUp and maskDown are copied without decoding; handlers that need individual bits
	/// must mask them themselves.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnSensorChangeEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public int state;
		public int maskUp;
		public int maskDown;
		public ICylafenFPMultiTerminalEvents_OnSensorChangeEvent(ZenvoBex.CylafenFPTerminal source, int state, int maskUp, int maskDown)
		{
			this.source = source;
			this.state = state;
			this.maskUp = maskUp;
			this.maskDown = maskDown;
		}
	}

	/// <summary>
	/// Card data keeps the callback's own types: a short port, an int serial number and the
	/// contents string, none of them converted or checked.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnCardEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public short cardPort;
		public int cardSerialNumber;
		public string cardContents;
		public ICylafenFPMultiTerminalEvents_OnCardEvent(ZenvoBex.CylafenFPTerminal source, short cardPort, int cardSerialNumber, string cardContents)
		{
			this.source = source;
			this.cardPort = cardPort;
			this.cardSerialNumber = cardSerialNumber;
			this.cardContents = cardContents;
		}
	}

	/// <summary>
	/// The heartbeat timeout carries no data beyond the terminal that raised it.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent(ZenvoBex.CylafenFPTerminal source)
		{
			this.source = source;
		}
	}

	/// <summary>
	/// routine and message are the two strings passed by the error callback, kept in that order.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnErrorEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public string routine;
		public string message;
		public ICylafenFPMultiTerminalEvents_OnErrorEvent(ZenvoBex.CylafenFPTerminal source, string routine, string message)
		{
			this.source = source;
			this.routine = routine;
			this.message = message;
		}
	}

	public class ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public int direction;
		public ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent(ZenvoBex.CylafenFPTerminal source, int direction)
		{
			this.source = source;
			this.direction = direction;
		}
	}

	/// <summary>
	/// Video frames carry only the picture, with no origin field, unlike the image event above.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnVideoFrameEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public stdole.StdPicture image;
		public ICylafenFPMultiTerminalEvents_OnVideoFrameEvent(ZenvoBex.CylafenFPTerminal source, stdole.StdPicture image)
		{
			this.source = source;
			this.image = image;
		}
	}

	/// <summary>
	/// templateData is an untyped object left exactly as received, and format is the enum that
	/// describes it, so a handler must look at format before casting templateData.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnTemplateEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public object templateData;
		public ZenvoBex.NKHWTemplateFormat format;
		public int origin;
		public ICylafenFPMultiTerminalEvents_OnTemplateEvent(ZenvoBex.CylafenFPTerminal source, object templateData, ZenvoBex.NKHWTemplateFormat format, int origin)
		{
			this.source = source;
			this.templateData = templateData;
			this.format = format;
			this.origin = origin;
		}
	}

	/// <summary>
	/// Here format is a plain int rather than the NKHWTemplateFormat enum used by the template
	/// event.
	/// </summary>
	public class ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
		public object eventData;
		public int format;
		public ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent(ZenvoBex.CylafenFPTerminal source, object eventData, int format)
		{
			this.source = source;
			this.eventData = eventData;
			this.format = format;
		}
    }

	public class ICylafenFPMultiTerminalEvents_OnCardInputEvent
	{
		public ZenvoBex.CylafenFPTerminal source;
        public ZenvoBex.NkCardInputC cardInput;
        public ICylafenFPMultiTerminalEvents_OnCardInputEvent(ZenvoBex.CylafenFPTerminal source, ZenvoBex.NkCardInputC cardInput)
		{
			this.source = source;
			this.cardInput = cardInput;
        }
    }
	/// <summary>
	/// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
	/// object only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCylafenFPMultiTerminalEventMulticaster : ZenvoBex.ICylafenFPMultiTerminalEvents
	{
		/// <summary>
		/// Set once by the constructor and never replaced or checked; if it is null, every callback
		/// throws a NullReferenceException when it tries to raise.
		/// </summary>
		private AxCylafenFPMultiTerminal parent;
		public AxCylafenFPMultiTerminalEventMulticaster(AxCylafenFPMultiTerminal parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Methods are virtual so a subclass can intercept a callback before or instead of
		/// forwarding it. The sender passed on is the parent control, not this multicaster, so
		/// handlers see the control that owns the event.
		/// </summary>
		public virtual void OnKeyboard(ZenvoBex.CylafenFPTerminal source, string typedString)
		{
			ICylafenFPMultiTerminalEvents_OnKeyboardEvent e = new ICylafenFPMultiTerminalEvents_OnKeyboardEvent(source, typedString);
			parent.RaiseOnOnKeyboard(parent, e);
		}

		public virtual void OnIButton(ZenvoBex.CylafenFPTerminal source, string iButton)
		{
			ICylafenFPMultiTerminalEvents_OnIButtonEvent e = new ICylafenFPMultiTerminalEvents_OnIButtonEvent(source, iButton);
			parent.RaiseOnOnIButton(parent, e);
		}

		public virtual void OnImage(ZenvoBex.CylafenFPTerminal source, stdole.StdPicture image, int origin)
		{
			ICylafenFPMultiTerminalEvents_OnImageEvent e = new ICylafenFPMultiTerminalEvents_OnImageEvent(source, image, origin);
			parent.RaiseOnOnImage(parent, e);
		}

		public virtual void OnSensorChange(ZenvoBex.CylafenFPTerminal source, int state, int maskUp, int maskDown)
		{
			ICylafenFPMultiTerminalEvents_OnSensorChangeEvent e = new ICylafenFPMultiTerminalEvents_OnSensorChangeEvent(source, state, maskUp, maskDown);
			parent.RaiseOnOnSensorChange(parent, e);
		}

		/// <summary>
		/// The argument order given to the constructor must match the field order, because the
		/// short, int and string values are matched by position.
		/// </summary>
		public virtual void OnCard(ZenvoBex.CylafenFPTerminal source, short cardPort, int cardSerialNumber, string cardContents)
		{
			ICylafenFPMultiTerminalEvents_OnCardEvent e = new ICylafenFPMultiTerminalEvents_OnCardEvent(source, cardPort, cardSerialNumber, cardContents);
			parent.RaiseOnOnCard(parent, e);
		}

		public virtual void OnHeartbeatTimeout(ZenvoBex.CylafenFPTerminal source)
		{
			ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent e = new ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent(source);
			parent.RaiseOnOnHeartbeatTimeout(parent, e);
		}

		public virtual void OnError(ZenvoBex.CylafenFPTerminal source, string routine, string message)
		{
			ICylafenFPMultiTerminalEvents_OnErrorEvent e = new ICylafenFPMultiTerminalEvents_OnErrorEvent(source, routine, message);
			parent.RaiseOnOnError(parent, e);
		}

		public virtual void OnTurnstileTurned(ZenvoBex.CylafenFPTerminal source, int direction)
		{
			ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent e = new ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent(source, direction);
			parent.RaiseOnOnTurnstileTurned(parent, e);
		}

		public virtual void OnVideoFrame(ZenvoBex.CylafenFPTerminal source, stdole.StdPicture image)
		{
			ICylafenFPMultiTerminalEvents_OnVideoFrameEvent e = new ICylafenFPMultiTerminalEvents_OnVideoFrameEvent(source, image);
			parent.RaiseOnOnVideoFrame(parent, e);
		}

		/// <summary>
		/// templateData is passed through by reference and is not copied, so handlers see the same
		/// object the COM caller supplied.
		/// </summary>
		public virtual void OnTemplate(ZenvoBex.CylafenFPTerminal source, object templateData, ZenvoBex.NKHWTemplateFormat format, int origin)
		{
			ICylafenFPMultiTerminalEvents_OnTemplateEvent e = new ICylafenFPMultiTerminalEvents_OnTemplateEvent(source, templateData, format, origin);
			parent.RaiseOnOnTemplate(parent, e);
		}

		/// <summary>
		/// The int format is forwarded unchanged with eventData; this method does not check that
		/// the two agree.
		/// </summary>
		public virtual void OnStandaloneAction(ZenvoBex.CylafenFPTerminal source, object eventData, int format)
		{
			ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent e = new ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent(source, eventData, format);
			parent.RaiseOnOnStandaloneAction(parent, e);
        }

        /// <summary>
        /// Same pattern as the other callbacks: the card-input object is wrapped and raised through
        /// the parent with no change.
        /// </summary>
        public virtual void OnCardInput(ZenvoBex.CylafenFPTerminal source, ZenvoBex.NkCardInputC cardInput)
		{
			ICylafenFPMultiTerminalEvents_OnCardInputEvent e = new ICylafenFPMultiTerminalEvents_OnCardInputEvent(source, cardInput);
			parent.RaiseOnOnCardInput(parent, e);
        }
    }
}
