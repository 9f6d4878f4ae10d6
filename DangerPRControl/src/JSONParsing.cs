using System;
using System.Web.Script.Serialization;

namespace DangerPRControl
{
    /// <summary>
    /// The JSON text that the web service exchanges, to and from the JSONstruct classes.
    /// </summary>
    class JSONParsing
    {
        public string jsonSerialize(object obj, Type type)
        {
            return new JavaScriptSerializer().Serialize(obj);
        }

        public object jsonDeserialize(string strJson, Type type)
        {
            return new JavaScriptSerializer().Deserialize(strJson, type);
        }
    }
}
