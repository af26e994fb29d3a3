/*
 * Event payload carrying a message code, an error flag, a list of freight document ids, and a
 * message title and body.
 */
namespace DorvaLin.App.Models.Events
{
    public class EcmrEventArgs : EventArgs
    {
        public int MessageCode { get; set; }
        public bool IsError { get; set; }
        public List<string> FreightDocumentId { get; set; }
        public string MessageTitle { get; set; }
        public string MessageBody { get; set; }
    }
}
