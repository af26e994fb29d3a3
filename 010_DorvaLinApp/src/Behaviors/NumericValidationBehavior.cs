/*
 * Accepts an optional leading minus, then any mix of digits, dots and commas, such as "1,5".
 */
using System.Text.RegularExpressions;

namespace DorvaLin.App.Behaviors
{
    public class NumericValidationBehavior : RegexEntryCustomRendererBehavior
    {
        public NumericValidationBehavior()
        {
            regexValidation = new Regex(@"^-?[0-9\.,]*$");
        }
    }        
}
