/*
 * Exception that carries an HTTP status code and the raw response body, and tries to read a
 * structured WebServiceExceptionApi from that body. Both constructors build the message from the
 * given text, the status and at most the first 512 characters of the response. They then store the
 * status and the full response, and call CreateException, which fills ExceptionApi only when the
 * body looks like an exception payload and parses. The generic subclass forwards to these
 * constructors and also keeps one extra object.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using DorvaLin.Utility;

namespace DorvaLin.Models.Exceptions
{
    [Serializable]
    public class SwaggerException : Exception
    {
        public WebServiceExceptionApi ExceptionApi { get; set; }
        public int StatusCode { get; private set; }
        public string Response { get; private set; }

        /// <summary>
        /// response must not be null, since the base call reads its Length and Substring. For
        /// example, a 2,000-character body puts only its first 512 characters into Message, while
        /// Response keeps all 2,000.
        /// </summary>
        public SwaggerException(string message, int statusCode, string response, Dictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response.Substring(0, response.Length >= 512 ? 512 : response.Length), innerException)
        {
            StatusCode = statusCode;
            Response = response;

            CreateException(Response);
        }

        public SwaggerException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
           : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response.Substring(0, response.Length >= 512 ? 512 : response.Length), innerException)
        {
            StatusCode = statusCode;
            Response = response;

            CreateException(Response);
        }

        private void CreateException(string response)
        {
            var responseLower = response.ToLower();
            // A body is deserialized only when it contains one of these four keys, in any letter
            // case; otherwise ExceptionApi stays null.
            if (responseLower.Contains("message") || responseLower.Contains("innerexception") || responseLower.Contains("statuscode") || responseLower.Contains("stacktrace"))
            {
                try
                {
                    ExceptionApi = JsonSerializer.Deserialize<WebServiceExceptionApi>(Response, (JsonSerializerOptions)null);
                }
                catch (Exception ex)
                {
                    // A parse failure is logged and swallowed, leaving ExceptionApi null and
                    // Response holding the raw text.
                    XDebug.WriteLine("Invalid ExceptionAPI response. Storing the result as bare string (" + ex.Message + ") ");
                }
            }
        }
    }

    [Serializable]
    public class SwaggerException<T> : SwaggerException
    {
        private T _object;
        public SwaggerException(string message, int statusCode, string response, Dictionary<string, IEnumerable<string>> headers, T pObject, Exception innerException)
         : base(message, statusCode, response, headers, innerException)
        {
            _object = pObject;
        }

        public SwaggerException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, T pObject, Exception innerException)
         : base(message, statusCode, response, headers, innerException)
        {
            _object = pObject;
        }

    }

}
