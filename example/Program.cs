/*
 * Exercises a terminal control and a capture control without a COM host. It builds each stub
 * component and attaches it to its wrapper by reflection, then uses properties and methods through
 * the wrapper. Finally it fires events by calling an event multicaster directly, as the component
 * would.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using AxRenveRel;
using AxZenvoBex;

/// <summary>
/// Uses a terminal control and a capture control as a form would, on the stand-ins in stubs/.
/// </summary>
static class Program
{
    /// <summary>
    /// The host's part that COM does on Windows and Mono leaves out: the component goes into
    /// AxHost's instance field, then AttachInterfaces runs, as AxHost does after creating it.
    /// </summary>
    static T Attach<T>(T control, object component) where T : AxHost
    {
        // Relies on AxHost having a private instance field named instance. If the runtime's AxHost
        // names it otherwise, GetField returns null and SetValue throws NullReferenceException.
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, component);
        typeof(T).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
        return control;
    }

    static void Main()
    {
        // TypedKeys is preset so that the keyboard poll below returns true with "1234#". The stub
        // clears it, so a second poll would return false and null.
        ZenvoBex.CylafenFPTerminal device = new ZenvoBex.CylafenFPTerminal { TypedKeys = "1234#" };
        AxCylafenFPTerminal terminal = Attach(new AxCylafenFPTerminal(), device);
        terminal.IPAddress = "127.0.0.1";
        terminal.Port = 3001;
        terminal.Active = true;
        Console.WriteLine("terminal {0}:{1} active={2}", terminal.IPAddress, terminal.Port, terminal.Active);
        terminal.SetClock(new DateTime(2026, 12, 14, 9, 30, 0));
        // GetClock adds the offset that SetClock stored to the current time. The printed clock is
        // therefore the one set plus the time the program has run so far, shown to the minute.
        Console.WriteLine("clock {0:yyyy-MM-dd HH:mm}", terminal.GetClock());
        terminal.SetOption("language", "en", false);
        // The literal 0 converts implicitly to any enum type, which lets it stand for the empty
        // NKHWValueType. The stub ignores it and returns "en".
        Console.WriteLine("option language={0}", terminal.GetOption("language", 0));
        string typed;
        Console.WriteLine("keyboard poll {0}: {1}", terminal.PollKeyboard(out typed), typed);
        terminal.OnCard += (s, e) => Console.WriteLine("card event: serial {0}, contents {1}", e.cardSerialNumber, e.cardContents);
        terminal.OnHeartbeatTimeout += (s, e) => Console.WriteLine("heartbeat timeout event");
        ZenvoBex.ICylafenFPTerminalEvents terminalEvents = new AxCylafenFPTerminalEventMulticaster(terminal);
        // Calls the multicaster directly in place of the component calling its sink.
        terminalEvents.OnCard(5566, "EMP-0042");
        terminalEvents.OnHeartbeatTimeout();

        RenveRel.CylafenFPCapture sensor = new RenveRel.CylafenFPCapture { Fingerprint = "whorl-17" };
        AxCylafenFPCapture capture = Attach(new AxCylafenFPCapture(), sensor);
        capture.Resolution = 500;
        capture.ExistenceVerification = true;
        Console.WriteLine("capture resolution={0} existence verification={1}", capture.Resolution, capture.ExistenceVerification);
        Console.WriteLine("enrolled id {0}", capture.Enroll("EMP-0042", 1));
        Console.WriteLine("verify EMP-0042: {0}, score {1}", capture.VerifyImage("EMP-0042", 50), capture.LastMatchScore);
        string code, extra;
        int finger;
        int id = capture.IdentifyExternal("", out code, out finger, out extra);
        Console.WriteLine("identified id {0}: {1}, finger {2}", id, code, finger);
        capture.OnRecognized += (s, e) => Console.WriteLine("recognized event: {0}, finger {1}", e.sCode, e.iFingerIndex);
        capture.OnExistingFingerprint += (s, e) => { e.reject = true; Console.WriteLine("existing fingerprint event: {0}, rejected", e.sCode); };
        RenveRel.ICylafenFPCaptureEvents captureEvents = new AxCylafenFPCaptureEventMulticaster(capture);
        captureEvents.OnRecognized(id, code, finger);
        bool reject = false;
        // reject goes in as false after the handler has set reject on its argument. The print
        // after this call shows what the multicaster wrote back through ref.
        captureEvents.OnExistingFingerprint(id, code, finger, ref reject);
        Console.WriteLine("reject handed back to the component: {0}", reject);
    }
}
