/*
 * Declares the handler signatures for the multi-terminal form of the control's events. Each
 * delegate takes a sender and an argument object named after its event.
 */
namespace AxZenvoBex
{

	/// <summary>
	/// The ICylafenFPMultiTerminalEvents_ prefix keeps these names distinct from the
	/// single-terminal delegates in the same namespace, which share the same event names.
	/// </summary>
	public delegate void ICylafenFPMultiTerminalEvents_OnCardEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnCardEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnCardInputEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnCardInputEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnErrorEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnErrorEvent e);

	/// <summary>
	/// The single-terminal heartbeat timeout is raised with plain System.EventArgs. The
	/// multi-terminal one has its own argument type.
	/// </summary>
	public delegate void ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnHeartbeatTimeoutEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnIButtonEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnIButtonEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnImageEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnImageEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnKeyboardEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnKeyboardEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnSensorChangeEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnSensorChangeEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnStandaloneActionEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnStandaloneActionEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnTemplateEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnTemplateEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnTurnstileTurnedEvent e);

	public delegate void ICylafenFPMultiTerminalEvents_OnVideoFrameEventHandler(object sender, ICylafenFPMultiTerminalEvents_OnVideoFrameEvent e);

}
