// Stand-in for the jQuery control framework (Org.Evribex.DNJ): only the members that
// 001_OrgEvribexDNJExt/src calls, written from those callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;

namespace Org.Evribex.DNJ.Settings
{
    /// <summary>
    /// Plugin options stored by name; ToString() gives them as a JavaScript object literal.
    /// </summary>
    [Serializable]
    public class GenericSettingsObject
    {
        private readonly Dictionary<string, object> options = new Dictionary<string, object>();

        public object this[string name]
        {
            get { return options[name]; }
            set { options[name] = value; }
        }

        public T Get<T>(string name)
        {
            object value;
            return options.TryGetValue(name, out value) ? (T)value : default(T);
        }

        /// <summary>
        /// Copies the options of another settings object into this one.
        /// </summary>
        public void Append(GenericSettingsObject settings)
        {
            foreach (KeyValuePair<string, object> option in settings.options)
            {
                options[option.Key] = option.Value;
            }
        }

        public override string ToString()
        {
            StringBuilder literal = new StringBuilder("{");
            foreach (KeyValuePair<string, object> option in options)
            {
                if (literal.Length > 1)
                {
                    literal.Append(", ");
                }
                literal.Append(option.Key).Append(": ").Append(ToJavaScript(option.Value));
            }
            return literal.Append("}").ToString();
        }

        private static string ToJavaScript(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is string || value is Enum)
            {
                return "'" + HttpUtility.JavaScriptStringEncode(value.ToString()) + "'";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
