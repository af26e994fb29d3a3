namespace DorvaLin.App.Controls
{
    /// <summary>
    /// <para>XLabel is used to display text to the user and does not provide any means of interaction with it.  What sets it apart from a regular Label element is that instead of setting the Style on the view itself with .Style XAML property, we set the StyleClass. StyleClass allows us to set multiple styles on a view.</para>
    /// <para><example>
    /// <code>
    /// <XLabel StyleClass="DefaultLabelStyle,TitleSubTitle" Text="Resource SetResourceNumberParams" LineBreakMode="WordWrap" TextType="Text" />
    /// </code>
    /// </example></para>
    /// </summary>
    public class XLabel : Label
    {
        /// <summary>
        /// Passes null, which the constructor below turns into the default style.
        /// </summary>
        public XLabel() : this(null) { }
        public XLabel(string styleclass = "")
        {
            // Null or empty gives "DefaultLabelStyle", so a new label always starts with exactly
            // one style class.
            if (string.IsNullOrEmpty(styleclass))
                styleclass = "DefaultLabelStyle";
            this.StyleClass = new[] { styleclass };
        }
    }
}
