/*
 * Runs xUnit tests on the AxCylafenFPCapture and AxCylafenFPMultiCapture controls, handing the
 * property, command, event and unattached-control checks to the shared Host helpers. Command calls
 * go to a Recorder built over a prepared CylafenFPCapture, and the control is attached to the
 * Recorder's transparent proxy. The last test calls the event multicasters directly. It follows
 * the ref reject flag through a series of handler setups.
 */
using AxRenveRel;
using RenveRel;
using Xunit;

public class CaptureTests
{
    [Fact]
    public void PropertiesReadAndWriteTheCaptureComponentsValues()
    {
        Host.PropertiesForward(() => new AxCylafenFPCapture(), () => new CylafenFPCapture(), typeof(ICylafenFPCapture));
    }

    /// <summary>
    /// Picture is left out: Mono's AxHost.GetPictureFromIPicture is not implemented.
    /// </summary>
    [Fact]
    public void CommandsPassArgumentsAndHandBackResults()
    {
        // The sensor is given non-default values so forwarded results can be told apart from
        // defaults. The loop adds 101 entries, S0 through S100, because the bound is inclusive.
        CylafenFPCapture sensor = new CylafenFPCapture { Fingerprint = "loop-12", CommandReply = "ok" };
        for (int i = 0; i <= 100; i++) sensor.AvailableSensorNumbers.Add("S" + i);
        // Enroll is called on the sensor itself, before the Recorder wraps it.
        sensor.Enroll("value0", 7);
        Recorder recorder = new Recorder(typeof(ICylafenFPCapture), sensor);
        // The control is attached to the proxy rather than to the sensor, so its calls go through
        // the Recorder typed as ICylafenFPCapture.
        AxCylafenFPCapture control = Host.Attach(new AxCylafenFPCapture(), recorder.GetTransparentProxy());
        Host.CommandsForward(control, recorder, "Picture");
    }

    [Fact]
    public void EventsReachSubscribedHandlers()
    {
        AxCylafenFPCapture control = new AxCylafenFPCapture();
        Host.EventsReachHandlers(control, new AxCylafenFPCaptureEventMulticaster(control), typeof(ICylafenFPCaptureEvents));
    }

    [Fact]
    public void UnattachedCaptureRefusesEveryMember()
    {
        Host.RefusesEveryMember(new AxCylafenFPCapture());
    }

    [Fact]
    public void MultiCaptureEventsReachHandlersWithTheirSensor()
    {
        AxCylafenFPMultiCapture control = new AxCylafenFPMultiCapture();
        Host.EventsReachHandlers(control, new AxCylafenFPMultiCaptureEventMulticaster(control), typeof(ICylafenFPMultiCaptureEvents));
    }

    /// <summary>
    /// On both controls a handler's reject goes back to the caller of OnExistingFingerprint, and
    /// without a handler that changes it the incoming value stays.
    /// </summary>
    [Fact]
    public void RejectGoesBackToTheComponent()
    {
        AxCylafenFPCapture capture = new AxCylafenFPCapture();
        ICylafenFPCaptureEvents single = new AxCylafenFPCaptureEventMulticaster(capture);
        AxCylafenFPMultiCapture multiCapture = new AxCylafenFPMultiCapture();
        ICylafenFPMultiCaptureEvents multi = new AxCylafenFPMultiCaptureEventMulticaster(multiCapture);
        CylafenFPCapture sensor = new CylafenFPCapture();
        // Both flags start true, and the same variables are passed by ref to every call, so each
        // call begins from the previous call's result.
        bool reject = true, multiReject = true;
        single.OnExistingFingerprint(3, "A-1", 2, ref reject);
        multi.OnExistingFingerprint(sensor, 3, "A-1", 2, ref multiReject);
        Assert.True(reject && multiReject);
        // An empty handler leaves the flag as it was, so both flags stay true.
        capture.OnExistingFingerprint += (s, e) => { };
        multiCapture.OnExistingFingerprint += (s, e) => { };
        single.OnExistingFingerprint(3, "A-1", 2, ref reject);
        multi.OnExistingFingerprint(sensor, 3, "A-1", 2, ref multiReject);
        Assert.True(reject && multiReject);
        // Both handlers now run, the empty one and then the toggle. The true flags become false,
        // and the next pair of calls toggles them back to true.
        capture.OnExistingFingerprint += (s, e) => e.reject = !e.reject;
        multiCapture.OnExistingFingerprint += (s, e) => e.reject = !e.reject;
        single.OnExistingFingerprint(3, "A-1", 2, ref reject);
        multi.OnExistingFingerprint(sensor, 3, "A-1", 2, ref multiReject);
        Assert.False(reject || multiReject);
        single.OnExistingFingerprint(3, "A-1", 2, ref reject);
        multi.OnExistingFingerprint(sensor, 3, "A-1", 2, ref multiReject);
        Assert.True(reject && multiReject);
    }
}
