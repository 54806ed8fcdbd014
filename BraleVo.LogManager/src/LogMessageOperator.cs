/*
 * Formats log text for service calls, replies, timings and errors. Call text carries the client
 * address, the local time, the function name and the parameters as JSON. Reply text summarizes the
 * return value by its runtime type name. Lists with more than three items shrink to their count,
 * and ResultInfo-like objects whose Result has a Count are split into Succeed, Result and Message.
 * DataTables become XML, and everything else becomes JSON. GetFullMsg joins a call text and a
 * reply text with the elapsed milliseconds, so it is meant to be used after the other two.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Web.Script.Serialization;
using System.Diagnostics;

using System.ServiceModel.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BraleVo.LogManager
{
    public class LogMessageOperator
    {
        //callMsg
        private static readonly string _callMsgFormat = "{0} C: {1} {2} Params are: {3}";
        //replyMsg
        private static readonly string _replyMsgFormat = "R: {0}";

        //resultIsNull
        private static readonly string _resultIsNull = "Null";

        private static readonly string _listCountFormat = "List Count is {0}";

 
        private static readonly string _resultDetailFormat = "Succeed: {0} Result: {1} Message: {2}";

        private static readonly string _fullMsgFormat = "TS(ms): {0}; {1}; {2}";
        private static readonly string _errorMsgFormat = "{0} Params: {1}; ErrDesc: {2}";
        private static readonly string _errorMsgWithIpFormat = "{0} {1} Params: {2}; ErrDesc: {3}";

        /// <summary>
        /// One serializer instance is shared by every static method here.
        /// </summary>
        private static readonly JavaScriptSerializer _jss = new JavaScriptSerializer();

        public static string GetCallMsg(string funcName, string ipAddress, params object[] paramList)
        {
            return string.Format(_callMsgFormat, ipAddress, DateTime.Now, funcName, GetSerializerString(paramList));
        }

        public static string GetReplyMsg(object returnValue)
        {
            if (returnValue != null) {
                return string.Format(_replyMsgFormat, GetReturnStirng(returnValue));
            }
            // A null return value is logged as "R: Null".
            return string.Format(_replyMsgFormat, _resultIsNull);
        }

        public static string GetFullMsg(Stopwatch sw, string callMsg, string returnMsg)
        {
            // The stopwatch is read as given, so the caller should stop it first to fix the
            // reported time. Example: "TS(ms): 12.5; <call>; <reply>".
            return string.Format(_fullMsgFormat, sw.Elapsed.TotalMilliseconds, callMsg, returnMsg);
        }

        public static string GetErrorMsg(string funcName, Exception exp, params object[] paramList)
        {
            // The stack trace is appended directly after the message, with no separator.
            return string.Format(_errorMsgFormat, funcName, GetSerializerString(paramList), exp.Message + exp.StackTrace);
        }

        /// <summary>
        /// Get error message with client ip
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="ipAddress"></param>
        /// <param name="exp"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public static string GetErrorMsg(string funcName, string ipAddress, Exception exp, params object[] paramList)
        {
            return string.Format(_errorMsgWithIpFormat, ipAddress, funcName, GetSerializerString(paramList), exp.Message + exp.StackTrace);
        }

        private static string GetReturnStirng(object obj)
        {
            // Branches are chosen by a prefix of the simple type name, checked in order. A generic
            // List<T> has the name "List`1", so it matches the first branch, as does any other
            // type whose name starts with "List".
            Type type = obj.GetType();
            //List
            if (type.Name.StartsWith("List"))
            {
                return DealWithList(type, obj);
            }
            //ResultInfo
            if (type.Name.StartsWith("ResultInfo"))
            {
                return DealWithResultInfo(type, obj);
            }
            //DataTable
            if (type.Name == "DataTable")
            {
                return DealWithDataTable(type, obj);
            }
            //other
            return GetSerializerString(obj);
        }

        private static string DealWithList(Type type, object obj)
        {
            int listCount = 0;
            // Count is read by reflection and parsed from its string form, so the type must expose
            // a Count property. A list of 5 gives "List Count is 5". A list of 3 is serialized in
            // full.
            int.TryParse(type.GetProperty("Count").GetValue(obj, null).ToString(), out listCount);
            if (listCount > 3)
            {
                return string.Format(_listCountFormat, listCount);
            }
            return GetSerializerString(obj);
        }

        private static string DealWithDataTable(Type type, object obj)
        {
            return SerializeDataTableXml((DataTable)obj);                      
        }

        private static string DealWithResultInfo(Type type, object obj)
        {
            // Result is read by reflection. If it is null, or its type has no Count property, the
            // whole object is serialized as JSON instead.
            object value = type.GetProperty("Result").GetValue(obj, null);
            if (value != null) {
                Type subType = value.GetType();
                if (subType.GetProperty("Count") != null) 
                {
                    string message = string.Empty;
                    string succeed = string.Empty;
                    string result = DealWithList(subType, value);
                    // The same variable is reused for Message and then Succeed. A null property
                    // leaves an empty string in the output.
                    value = type.GetProperty("Message").GetValue(obj, null);
                    if (value != null) 
                    {
                        message = value.ToString();
                    }
                    value = type.GetProperty("Succeed").GetValue(obj, null);
                    if (value != null) 
                    {
                        succeed = value.ToString();
                    }
                    // Example: a Result list of 10, Succeed true and Message "ok" give "Succeed:
                    // True Result: List Count is 10 Message: ok".
                    return string.Format(_resultDetailFormat, succeed, result, message);
                }
                return GetSerializerString(obj);
            }
            return GetSerializerString(obj);
        }

        private static string GetSerializerString(object obj)
        {
            return _jss.Serialize(obj) ;
        }

        private static string SerializeDataTableXml(DataTable pdataTable)
        {
            var stringBuilder = new StringBuilder();
            // The writer fills stringBuilder. Closing it in finally flushes the buffered output,
            // so the builder holds the XML when it is returned.
            XmlWriter w = XmlWriter.Create(stringBuilder);//对象实例  
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(DataTable));
                // A serialization failure is swallowed, and whatever was already written, possibly
                // nothing, is returned.
                xmlSerializer.Serialize(w, pdataTable);
            }
            catch { }
            finally
            {
                w.Close();
            }
            return stringBuilder.ToString();
        }

        private static string GetIPAdress()
        {
            try
            {
                OperationContext context = OperationContext.Current;  
                if (context != null)
                {
                    RemoteEndpointMessageProperty endpoint = context.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty; 
                    return endpoint.Address + ":" + endpoint.Port;
                }
                return "No IP";
            }
            catch { }
            return "No IP Adress";
        }
    }
}
