// Stands in for the engine's web requests (UnityEngine.WWW and WWWForm). Nothing goes on the
// network: each request is answered at once by the in-process game server stand-in.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();

        public void AddField(string fieldName, string value)
        {
            fields[fieldName] = value ?? "";
        }

        public void AddField(string fieldName, int i)
        {
            fields[fieldName] = i.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class WWW
    {
        public string text { get; private set; }

        public WWW(string url)
        {
            text = GameServer.Answer(url, new Dictionary<string, string>());
        }

        public WWW(string url, WWWForm form)
        {
            text = GameServer.Answer(url, form == null ? new Dictionary<string, string>() : form.fields);
        }
    }
}
