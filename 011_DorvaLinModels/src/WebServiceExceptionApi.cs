/*
 * Holds a failed call's integer status code, and its message, inner exception, stack trace and
 * source as strings.
 */
namespace DorvaLin.Models
{
    public class WebServiceExceptionApi
    {
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public string InnerException { get; set; }
        public string StackTrace { get; set; }
        public string Source { get; set; }
    }
}
