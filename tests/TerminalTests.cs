/*
 * Runs xUnit tests on the AxCylafenFPTerminal and AxCylafenFPMultiTerminal controls, using the
 * same Host helpers as the capture tests. A CylafenFPTerminal filled with distinct values sits
 * behind a Recorder proxy for the command test. A reflection loop checks every event's add and
 * remove.
 */
using System;
using System.Collections.Generic;
using AxZenvoBex;
using Xunit;
using ZenvoBex;

public class TerminalTests
{
    /// <summary>
    /// Attaches the given terminal, which may be a proxy, to a new control.
    /// </summary>
    static AxCylafenFPTerminal Attached(ICylafenFPTerminal terminal)
    {
        return Host.Attach(new AxCylafenFPTerminal(), terminal);
    }

    [Fact]
    public void PropertiesReadAndWriteTheTerminalsValues()
    {
        Host.PropertiesForward(() => new AxCylafenFPTerminal(), () => new CylafenFPTerminal(), typeof(ICylafenFPTerminal), "CtlHandle=Handle");
    }

    [Fact]
    public void CommandsPassArgumentsAndHandBackResults()
    {
        // Each property gets a non-default value, so a forwarded read that fell back to a default
        // would stand out.
        CylafenFPTerminal terminal = new CylafenFPTerminal
        {
            FirmwareVersion = "2.1", SerialNumber = "SN-7", Display = (NKHWDisplayType)2, Sensors = 5, DeviceStates = 6,
            Status = 0xF, TypedKeys = "123#", IButton = "0A1B", CardSerialNumber = "77", CardNumber = "4000",
            CardInput = new NkCardInputC(), TurnstileReport = new NkTurnstileReport(), HasTurnstile = true, CanRestart = true,
        };
        Recorder recorder = new Recorder(typeof(ICylafenFPTerminal), terminal);
        Host.CommandsForward(Attached((ICylafenFPTerminal)recorder.GetTransparentProxy()), recorder);
    }

    [Fact]
    public void EventsReachSubscribedHandlers()
    {
        AxCylafenFPTerminal control = new AxCylafenFPTerminal();
        Host.EventsReachHandlers(control, new AxCylafenFPTerminalEventMulticaster(control), typeof(ICylafenFPTerminalEvents));
    }

    [Fact]
    public void UnattachedTerminalRefusesEveryMember()
    {
        Host.RefusesEveryMember(new AxCylafenFPTerminal());
    }

    [Fact]
    public void MultiTerminalEventsReachHandlersWithTheirSource()
    {
        AxCylafenFPMultiTerminal control = new AxCylafenFPMultiTerminal();
        Host.EventsReachHandlers(control, new AxCylafenFPMultiTerminalEventMulticaster(control), typeof(ICylafenFPMultiTerminalEvents));
    }

    /// <summary>
    /// Every event's own add and remove: nothing is raised with no handler, a handler added twice
    /// fires twice, and a removed one no longer fires.
    /// </summary>
    [Fact]
    public void SubscriptionsFollowAddAndRemove()
    {
        AxCylafenFPTerminal control = new AxCylafenFPTerminal();
        AxCylafenFPTerminalEventMulticaster multicaster = new AxCylafenFPTerminalEventMulticaster(control);
        List<Host.Raised> raised = new List<Host.Raised>();
        // Each callback must have an event of the same name on the control, or GetEvent returns
        // null and the test throws.
        foreach (System.Reflection.MethodInfo callback in typeof(ICylafenFPTerminalEvents).GetMethods())
        {
            System.Reflection.EventInfo ev = typeof(AxCylafenFPTerminal).GetEvent(callback.Name);
            Delegate handler = new Host.Raised { Event = ev.Name, Log = raised }.Handler(ev.EventHandlerType);
            // Every argument is passed as null, and reflection turns these into defaults for
            // value-type parameters.
            Action raise = () => callback.Invoke(multicaster, new object[callback.GetParameters().Length]);
            raise();
            ev.AddEventHandler(control, handler);
            ev.AddEventHandler(control, handler);
            // Two subscriptions log two entries here. After one removal the next raise logs one,
            // and after the second removal it logs none, so the total is 3.
            raise();
            ev.RemoveEventHandler(control, handler);
            raise();
            ev.RemoveEventHandler(control, handler);
            raise();
            Assert.Equal(3, raised.RemoveAll(r => r.Event == callback.Name));
            // Nothing else may be logged, which also leaves the list empty for the next event.
            Assert.Empty(raised);
        }
    }
}
