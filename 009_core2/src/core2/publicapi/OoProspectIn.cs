/*
 * Wraps a survey's answers with a device id and a package string as one input object. All three
 * are plain properties with no checks, so any of them may be null.
 */
namespace core2.publicapi
{
    public class OoProspectIn
    {
        private OoPreResponses _survey;
        private string _deviceId;
        private string _package;

        public OoPreResponses Survey
        {
            get { return _survey; }
            set { _survey = value; }
        }
        public string DeviceID
        {
            get { return _deviceId; }
            set { _deviceId = value; }
        }
        public string Package
        {
            get { return _package; }
            set { _package = value; }
        }
    }
}
