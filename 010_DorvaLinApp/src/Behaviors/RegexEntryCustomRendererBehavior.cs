/*
 * Checks a CustomEntry's text on every TextChanged against a regex that subclasses replace in
 * their constructors. Attaching subscribes to the event and detaching unsubscribes. Empty or
 * whitespace-only text is never checked, so it always stays as typed.
 */
using Microsoft.Maui.Controls;
using System.Text.RegularExpressions;
using DorvaLin.App.Controls;

namespace DorvaLin.App.Behaviors
{
    public class RegexEntryCustomRendererBehavior : Behavior<CustomEntry>
    {
        /// <summary>
        /// The default ".*" matches any text, so the base class alone never trims input.
        /// </summary>
        protected Regex regexValidation = new Regex(".*");

        protected override void OnAttachedTo(CustomEntry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(CustomEntry entry)
        {
            entry.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            // Whitespace-only values skip validation entirely, so "   " stays in the entry even
            // under a digits-only pattern.
            if (!string.IsNullOrWhiteSpace(args.NewTextValue))
            {
                // A failing value loses its last character, and the change checks the rest again.
                // For example, "12a" becomes "12".
                bool isValid = (regexValidation.IsMatch(args.NewTextValue));
                ((CustomEntry)sender).Text = isValid ? args.NewTextValue : args.NewTextValue.Remove(args.NewTextValue.Length - 1);
            }
        }
    }    
}
