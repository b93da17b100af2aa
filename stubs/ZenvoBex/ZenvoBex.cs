// Stand-in for the terminal's COM component and its type library interop (namespace ZenvoBex).
// The real component drives the fingerprint terminal over the network and can't be had here. This
// plain replacement holds only the members that the AxZenvoBex wrappers call: properties keep what
// is set, paired calls share state, and what only the hardware could supply (typed keys, an iButton,
// a card, sensor states, status bits, versions) is a value that the caller of the stand-in sets.
// Commands with no readable effect do nothing.
namespace ZenvoBex
{
    using System;
    using System.Collections.Generic;

    public enum NKHWTemplateFormat { }
    public enum NKHWCardFormat { }
    public enum NKHWHardwareType { }
    public enum NKHWConnectivity { }
    public enum NKHWDevice { }
    public enum NKHWConfiguration { }
    public enum NKFP3PinSituation { }
    public enum NKHWStatus { }
    public enum NKHWDisplayType { }
    public enum NKHWValueType { }

    /// <summary>
    /// Card input, file transfer and turnstile report objects are only passed through.
    /// </summary>
    public class NkCardInputC { }
    public class NkFileTransferC { }
    public class NkTurnstileReport { }

    public interface ICylafenFPTerminal
    {
        bool Active { get; set; }
        string SerialNumber { get; set; }
        string IPAddress { get; set; }
        bool ImageEventActive { get; set; }
        bool ThreadNotification { get; set; }
        bool MonitorHeartbeat { get; set; }
        int HeartbeatInterval { get; set; }
        int HeartbeatTimeout { get; set; }
        int IDNumber { get; set; }
        int ItemIndex { get; }
        object Handle { get; }
        NKHWCardFormat CardFormat { get; set; }
        string ComponentVersion { get; }
        NKHWHardwareType HardwareType { get; }
        NkFileTransferC FileTransfer { get; }
        NKHWConnectivity Connectivity { get; set; }
        string InfoMAC { get; }
        string PassPhrase { get; set; }
        bool VideoOn { get; set; }
        int Port { get; set; }
        bool HasCachedInfo { get; }
        string ServerIP { get; set; }
        string NetMask { get; }
        string GatewayIP { get; }
        string ServerMAC { get; }
        string GetVersion();
        string GetSerialNumber();
        void ShowMessage(byte x, byte y, int timeCs, string text);
        void ClearMessages();
        void SetClock(DateTime vDateTime);
        DateTime GetClock();
        void ControlDevice(NKHWDevice indDevice, bool initialState, int timeCs1, int timeCs2, int numPhases);
        void GetSensors(out int sensors, out int deviceStates);
        void SetEditArea(byte x, byte y, byte nSize, byte fill, short time1, short time2, short flags, string initialValue);
        void SetConfigurationValue(NKHWConfiguration indConfig, int newValue, int flag);
        int GetConfigurationValue(NKHWConfiguration indConfig);
        void GetConfiguration(NKHWConfiguration indConfig, out int currentValue, out int defaultValue);
        void SendPIN(string pin);
        void SetSpecialPIN(NKFP3PinSituation situation, string pin);
        int GetStatus(NKHWStatus numStatus, int clearMask);
        string Version();
        NKHWDisplayType DisplayType();
        void ConfigureIPAddress(string newIP);
        void AutoConfigureServer();
        void ConfigureServer(string sServerIP, string sGatewayIP, string sGatewayMAC);
        bool PollKeyboard(out string typedString);
        bool PollIButton(out string iButton);
        bool PollCard(out string cardSerialNumber, out string cardNumber);
        void CheckNotifications();
        void GetTurnstileReport(int clearMask, out NkTurnstileReport report);
        void SendAudioBuffer(object buffer);
        void SendSerialCommand(int iPort, string sCommand);
        void AutoConfigureServer2(int serverIndex);
        void ConfigureServer2(int serverIndex, string sServerIP, string sGatewayIP, string sGatewayMAC);
        bool UnlockTurnstile(bool direction1, bool direction2, int timeCs);
        void ClearSensorMonitor();
        bool get_SensorMonitorUp(int sensorIndex);
        void set_SensorMonitorUp(int sensorIndex, bool value);
        bool get_SensorMonitorDown(int sensorIndex);
        void set_SensorMonitorDown(int sensorIndex, bool value);
        void SendSensorMonitor();
        bool SensorInMask(int sensorIndex, int mask);
        void ReadCardBlock(short cardPort, int cardSerialNumber, short blockNumber);
        void ChangePassPhrase(string newPhrase);
        void GrabVideoFrame();
        string GetOption(string optionName, NKHWValueType iValueType);
        int SetOption(string optionName, string optionValue, bool permanent);
        void ShowBitmap(int x, int y, int timeCs, string fileName);
        void PrintTicket(object baTicket);
        void PrintLine(string sLine);
        void PrintRaw(object baBuffer);
        void Restart();
        bool SupportsRestart();
        NkCardInputC PollCardInput();
        void ConfigureNetwork(string newIP, string newNetMask, string newGatewayIP);
    }

    /// <summary>
    /// The callbacks of one terminal, each matching a method of AxCylafenFPTerminalEventMulticaster.
    /// </summary>
    public interface ICylafenFPTerminalEvents
    {
        void OnKeyboard(string typedString);
        void OnIButton(string iButton);
        void OnCard(int cardSerialNumber, string cardContents);
        void OnImage(stdole.StdPicture image);
        void OnSensorChange(int state, int maskUp, int maskDown);
        void OnCard2(short cardPort, int cardSerialNumber, string cardContents);
        void OnHeartbeatTimeout();
        void OnTurnstileTurned(int direction);
        void OnTransfer(int bytesDone, int bytesTotal);
        void OnVideoFrame(stdole.StdPicture image);
        void OnTemplate(object templateData, NKHWTemplateFormat format, int origin);
        void OnImage2(stdole.StdPicture image, int origin);
        void OnStandaloneAction(object eventData, int format);
        void OnCardInput(NkCardInputC cardInput);
    }

    /// <summary>
    /// The callbacks of a set of terminals, each naming the terminal it comes from.
    /// </summary>
    public interface ICylafenFPMultiTerminalEvents
    {
        void OnKeyboard(CylafenFPTerminal source, string typedString);
        void OnIButton(CylafenFPTerminal source, string iButton);
        void OnImage(CylafenFPTerminal source, stdole.StdPicture image, int origin);
        void OnSensorChange(CylafenFPTerminal source, int state, int maskUp, int maskDown);
        void OnCard(CylafenFPTerminal source, short cardPort, int cardSerialNumber, string cardContents);
        void OnHeartbeatTimeout(CylafenFPTerminal source);
        void OnError(CylafenFPTerminal source, string routine, string message);
        void OnTurnstileTurned(CylafenFPTerminal source, int direction);
        void OnVideoFrame(CylafenFPTerminal source, stdole.StdPicture image);
        void OnTemplate(CylafenFPTerminal source, object templateData, NKHWTemplateFormat format, int origin);
        void OnStandaloneAction(CylafenFPTerminal source, object eventData, int format);
        void OnCardInput(CylafenFPTerminal source, NkCardInputC cardInput);
    }

    /// <summary>
    /// The terminal: the device stand-in.
    /// </summary>
    public class CylafenFPTerminal : ICylafenFPTerminal
    {
        private TimeSpan clockOffset;
        private readonly Dictionary<NKHWConfiguration, int> configuration = new Dictionary<NKHWConfiguration, int>();
        private readonly Dictionary<string, string> options = new Dictionary<string, string>();
        private readonly HashSet<int> sensorMonitorUp = new HashSet<int>();
        private readonly HashSet<int> sensorMonitorDown = new HashSet<int>();

        public bool Active { get; set; }
        public string SerialNumber { get; set; }
        public string IPAddress { get; set; }
        public bool ImageEventActive { get; set; }
        public bool ThreadNotification { get; set; }
        public bool MonitorHeartbeat { get; set; }
        public int HeartbeatInterval { get; set; }
        public int HeartbeatTimeout { get; set; }
        public int IDNumber { get; set; }
        public int ItemIndex { get; set; }
        public object Handle { get; set; }
        public NKHWCardFormat CardFormat { get; set; }
        public string ComponentVersion { get; set; }
        public NKHWHardwareType HardwareType { get; set; }
        public NkFileTransferC FileTransfer { get; set; }
        public NKHWConnectivity Connectivity { get; set; }
        public string InfoMAC { get; set; }
        public string PassPhrase { get; set; }
        public bool VideoOn { get; set; }
        public int Port { get; set; }
        public bool HasCachedInfo { get; set; }
        public string ServerIP { get; set; }
        public string NetMask { get; set; }
        public string GatewayIP { get; set; }
        public string ServerMAC { get; set; }

        /// <summary>
        /// What the hardware supplies, set by the caller of the stand-in. The pending inputs are
        /// handed out once by the polls.
        /// </summary>
        public string FirmwareVersion { get; set; }
        public NKHWDisplayType Display { get; set; }
        public int Sensors { get; set; }
        public int DeviceStates { get; set; }
        public int Status { get; set; }
        public string TypedKeys { get; set; }
        public string IButton { get; set; }
        public string CardSerialNumber { get; set; }
        public string CardNumber { get; set; }
        public NkCardInputC CardInput { get; set; }
        public NkTurnstileReport TurnstileReport { get; set; }
        public bool HasTurnstile { get; set; }
        public bool CanRestart { get; set; }
        public Dictionary<NKHWConfiguration, int> ConfigurationDefaults { get; } = new Dictionary<NKHWConfiguration, int>();

        public string GetVersion() { return FirmwareVersion; }
        public string Version() { return FirmwareVersion; }
        public string GetSerialNumber() { return SerialNumber; }
        public NKHWDisplayType DisplayType() { return Display; }
        public bool SupportsRestart() { return CanRestart; }

        public void SetClock(DateTime vDateTime) { clockOffset = vDateTime - DateTime.Now; }
        public DateTime GetClock() { return DateTime.Now + clockOffset; }

        public void GetSensors(out int sensors, out int deviceStates)
        {
            sensors = Sensors;
            deviceStates = DeviceStates;
        }

        public void SetConfigurationValue(NKHWConfiguration indConfig, int newValue, int flag)
        {
            configuration[indConfig] = newValue;
        }

        public int GetConfigurationValue(NKHWConfiguration indConfig)
        {
            int value;
            return configuration.TryGetValue(indConfig, out value) ? value : DefaultValue(indConfig);
        }

        public void GetConfiguration(NKHWConfiguration indConfig, out int currentValue, out int defaultValue)
        {
            currentValue = GetConfigurationValue(indConfig);
            defaultValue = DefaultValue(indConfig);
        }

        private int DefaultValue(NKHWConfiguration indConfig)
        {
            int value;
            return ConfigurationDefaults.TryGetValue(indConfig, out value) ? value : 0;
        }

        /// <summary>
        /// Returns the status bits, then clears those named in clearMask.
        /// </summary>
        public int GetStatus(NKHWStatus numStatus, int clearMask)
        {
            int status = Status;
            Status = status & ~clearMask;
            return status;
        }

        public void ConfigureIPAddress(string newIP) { IPAddress = newIP; }

        public void ConfigureNetwork(string newIP, string newNetMask, string newGatewayIP)
        {
            IPAddress = newIP;
            NetMask = newNetMask;
            GatewayIP = newGatewayIP;
        }

        public void ConfigureServer(string sServerIP, string sGatewayIP, string sGatewayMAC)
        {
            ServerIP = sServerIP;
            GatewayIP = sGatewayIP;
            ServerMAC = sGatewayMAC;
        }

        public bool PollKeyboard(out string typedString)
        {
            typedString = TypedKeys;
            TypedKeys = null;
            return typedString != null;
        }

        public bool PollIButton(out string iButton)
        {
            iButton = IButton;
            IButton = null;
            return iButton != null;
        }

        public bool PollCard(out string cardSerialNumber, out string cardNumber)
        {
            cardSerialNumber = CardSerialNumber;
            cardNumber = CardNumber;
            CardSerialNumber = null;
            CardNumber = null;
            return cardSerialNumber != null;
        }

        public NkCardInputC PollCardInput()
        {
            NkCardInputC cardInput = CardInput;
            CardInput = null;
            return cardInput;
        }

        public void GetTurnstileReport(int clearMask, out NkTurnstileReport report) { report = TurnstileReport; }
        public bool UnlockTurnstile(bool direction1, bool direction2, int timeCs) { return HasTurnstile; }

        public void ClearSensorMonitor()
        {
            sensorMonitorUp.Clear();
            sensorMonitorDown.Clear();
        }

        public bool get_SensorMonitorUp(int sensorIndex) { return sensorMonitorUp.Contains(sensorIndex); }
        public bool get_SensorMonitorDown(int sensorIndex) { return sensorMonitorDown.Contains(sensorIndex); }

        public void set_SensorMonitorUp(int sensorIndex, bool value)
        {
            if (value) sensorMonitorUp.Add(sensorIndex); else sensorMonitorUp.Remove(sensorIndex);
        }

        public void set_SensorMonitorDown(int sensorIndex, bool value)
        {
            if (value) sensorMonitorDown.Add(sensorIndex); else sensorMonitorDown.Remove(sensorIndex);
        }

        public bool SensorInMask(int sensorIndex, int mask) { return (mask & (1 << sensorIndex)) != 0; }

        public void ChangePassPhrase(string newPhrase) { PassPhrase = newPhrase; }

        public string GetOption(string optionName, NKHWValueType iValueType)
        {
            string value;
            return options.TryGetValue(optionName, out value) ? value : null;
        }

        public int SetOption(string optionName, string optionValue, bool permanent)
        {
            options[optionName] = optionValue;
            return 0;
        }

        public void ShowMessage(byte x, byte y, int timeCs, string text) { }
        public void ClearMessages() { }
        public void ControlDevice(NKHWDevice indDevice, bool initialState, int timeCs1, int timeCs2, int numPhases) { }
        public void SetEditArea(byte x, byte y, byte nSize, byte fill, short time1, short time2, short flags, string initialValue) { }
        public void SendPIN(string pin) { }
        public void SetSpecialPIN(NKFP3PinSituation situation, string pin) { }
        public void AutoConfigureServer() { }
        public void AutoConfigureServer2(int serverIndex) { }
        public void ConfigureServer2(int serverIndex, string sServerIP, string sGatewayIP, string sGatewayMAC) { }
        public void CheckNotifications() { }
        public void SendAudioBuffer(object buffer) { }
        public void SendSerialCommand(int iPort, string sCommand) { }
        public void SendSensorMonitor() { }
        public void ReadCardBlock(short cardPort, int cardSerialNumber, short blockNumber) { }
        public void GrabVideoFrame() { }
        public void ShowBitmap(int x, int y, int timeCs, string fileName) { }
        public void PrintTicket(object baTicket) { }
        public void PrintLine(string sLine) { }
        public void PrintRaw(object baBuffer) { }
        public void Restart() { }
    }
}
