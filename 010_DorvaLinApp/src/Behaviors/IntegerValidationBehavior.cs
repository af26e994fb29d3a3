/*
 * Accepts an optional leading minus followed by digits; a lone "-" also passes.
 */
using System.Text.RegularExpressions;

namespace DorvaLin.App.Behaviors
{
    internal class IntegerValidationBehavior : RegexEntryCustomRendererBehavior
    {
        public IntegerValidationBehavior()
        {
            regexValidation = new Regex(@"^-?[0-9]*$");
        }
    }        
}
