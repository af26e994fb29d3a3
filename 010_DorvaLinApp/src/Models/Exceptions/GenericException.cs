/*
 * Exception that carries a Title next to its message. The constructor leaves Type and Code null,
 * so they must be set separately.
 */
namespace DorvaLin.App.Models.Exceptions
{
    public class GenericException : Exception
    {
        public string Type { get; set; }

        public string Code { get; set; }

        public string Title { get; set; }

        public GenericException(string pTitle, string pMessage) : base(pMessage)
        {
            Title = pTitle;
        }
    }
}
