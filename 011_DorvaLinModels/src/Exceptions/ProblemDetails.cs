/*
 * Plain holder for problem details: detail, instance, status, title and type. Status is nullable,
 * so a missing code stays null.
 */
namespace DorvaLin.Models.Exceptions
{
    public class ProblemDetails
    {
        public ProblemDetails()
        {
        }

        public string Detail { get; set; }
        public string Instance { get; set; }
        public int? Status { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
    }
}
