// Stand-in for the capture component's COM object and its type library interop (namespace RenveRel).
// The real component drives the fingerprint sensors and can't be had here. This plain replacement
// holds only the members that the AxRenveRel wrappers call: properties keep what is set, and what
// only the hardware could supply (the finger on the sensor, its picture, the sensors attached, a
// command's reply) is a value that the caller of the stand-in sets. A fingerprint is a string here,
// and two fingerprints match when they are equal. Commands with no readable effect do nothing.
namespace RenveRel
{
    using System.Collections.Generic;

    public enum NkFPOperationMode { }

    /// <summary>
    /// The fingerprint base object, only passed through.
    /// </summary>
    public class CylafenFPBase { }

    public interface ICylafenFPCapture
    {
        NkFPOperationMode OperationMode { get; set; }
        int SensorCount { get; }
        double LastSearchTime { get; }
        int SensorIndex { get; set; }
        string SensorSerialNumber { get; set; }
        bool Stretch { get; set; }
        bool ExistenceVerification { get; set; }
        int Resolution { get; set; }
        CylafenFPBase Base { get; set; }
        object Terminal { get; set; }
        int IDNumber { get; set; }
        int ItemIndex { get; }
        int LastMatchScore { get; }
        bool Joined1toN { get; }
        int Enroll(string sCode, int iFingerIndex);
        void Clear();
        void RepeatSearch();
        int VerifyImage(string sCode, int threshold);
        void ReconnectAllSensors();
        string get_AvailableSensorNumber(int index);
        stdole.StdPicture Picture();
        int IdentifyExternal(string sExtra, out string sCode, out int iFingerIndex, out string sReturn);
        int VerifyTemplate(string sCode, int threshold);
        string SendCommand(string sCommand, string sArgument, bool bGeneric);
    }

    /// <summary>
    /// The callbacks of one capture control, one for each event of AxCylafenFPCapture.
    /// </summary>
    public interface ICylafenFPCaptureEvents
    {
        void OnSearchStart();
        void OnRecognized(int id, string sCode, int iFingerIndex);
        void OnNotRecognized();
        void OnRecognized2(int readerNumber, int id, string sCode, int iFingerIndex);
        void OnNotRecognized2(int readerNumber);
        void OnCaptured(int captureIndex);
        void OnEndCapture(bool captureOk);
        void OnExistingFingerprint(int id, string sCode, int iFingerIndex, ref bool reject);
        void OnSearchError(string message);
        void OnChangedOperationMode();
        void OnClick();
        void OnDblClick();
    }

    /// <summary>
    /// The callbacks of a set of sensors, each naming the sensor it comes from.
    /// </summary>
    public interface ICylafenFPMultiCaptureEvents
    {
        void OnSearchStart(CylafenFPCapture sensor);
        void OnRecognized(CylafenFPCapture sensor, int readerNumber, int id, string sCode, int iFingerIndex);
        void OnNotRecognized(CylafenFPCapture sensor, int readerNumber);
        void OnCaptured(CylafenFPCapture sensor, int captureIndex);
        void OnEndCapture(CylafenFPCapture sensor, bool captureOk);
        void OnExistingFingerprint(CylafenFPCapture sensor, int id, string sCode, int iFingerIndex, ref bool reject);
        void OnSearchError(CylafenFPCapture sensor, string message);
        void OnChangedOperationMode(CylafenFPCapture sensor);
        void OnError(CylafenFPCapture sensor, string routine, string message);
    }

    /// <summary>
    /// The sensor: the device stand-in. Enrolled fingerprints are kept in the order enrolled, and
    /// an enrollment's id is its place in that order, from 1.
    /// </summary>
    public class CylafenFPCapture : ICylafenFPCapture
    {
        private readonly List<string> codes = new List<string>();
        private readonly List<int> fingerIndexes = new List<int>();
        private readonly List<string> fingerprints = new List<string>();

        public NkFPOperationMode OperationMode { get; set; }
        public int SensorCount { get; set; }
        public double LastSearchTime { get; set; }
        public int SensorIndex { get; set; }
        public string SensorSerialNumber { get; set; }
        public bool Stretch { get; set; }
        public bool ExistenceVerification { get; set; }
        public int Resolution { get; set; }
        public CylafenFPBase Base { get; set; }
        public object Terminal { get; set; }
        public int IDNumber { get; set; }
        public int ItemIndex { get; set; }
        public int LastMatchScore { get; set; }
        public bool Joined1toN { get; set; }

        /// <summary>
        /// What the hardware supplies, set by the caller of the stand-in.
        /// </summary>
        public string Fingerprint { get; set; }
        public stdole.StdPicture Image { get; set; }
        public List<string> AvailableSensorNumbers { get; } = new List<string>();
        public string CommandReply { get; set; }

        /// <summary>
        /// Stores the finger on the sensor under the code and finger index; 0 when there is none.
        /// </summary>
        public int Enroll(string sCode, int iFingerIndex)
        {
            if (Fingerprint == null) return 0;
            codes.Add(sCode);
            fingerIndexes.Add(iFingerIndex);
            fingerprints.Add(Fingerprint);
            return fingerprints.Count;
        }

        public void Clear() { Image = null; }

        /// <summary>
        /// Scores the finger on the sensor against the code's enrollments, 100 for a match and 0
        /// otherwise, and returns 1 when the score reaches the threshold.
        /// </summary>
        public int VerifyImage(string sCode, int threshold)
        {
            LastMatchScore = 0;
            for (int i = 0; i < codes.Count; i++)
            {
                if (codes[i] == sCode && Fingerprint != null && fingerprints[i] == Fingerprint) LastMatchScore = 100;
            }
            return LastMatchScore >= threshold ? 1 : 0;
        }

        public int VerifyTemplate(string sCode, int threshold) { return VerifyImage(sCode, threshold); }

        /// <summary>
        /// Searches every enrollment for the finger on the sensor and returns the id found, or 0.
        /// sExtra is handed back in sReturn.
        /// </summary>
        public int IdentifyExternal(string sExtra, out string sCode, out int iFingerIndex, out string sReturn)
        {
            int i = Fingerprint == null ? -1 : fingerprints.IndexOf(Fingerprint);
            sCode = i < 0 ? null : codes[i];
            iFingerIndex = i < 0 ? -1 : fingerIndexes[i];
            sReturn = sExtra;
            return i + 1;
        }

        public string get_AvailableSensorNumber(int index) { return AvailableSensorNumbers[index]; }
        public stdole.StdPicture Picture() { return Image; }
        public string SendCommand(string sCommand, string sArgument, bool bGeneric) { return CommandReply; }
        public void RepeatSearch() { }
        public void ReconnectAllSensors() { }
    }
}
