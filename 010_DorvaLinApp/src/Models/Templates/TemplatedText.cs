/*
 * Describes one piece of templated text: its value, background and foreground colors, bold and
 * italic flags, title flag, alignment and renderer name. Its strings start empty and LineFeed
 * starts true.
 */
using System;

using DorvaLin.Models.Settings.Templates.Enums;

namespace DorvaLin.App.Models.Templates
{
	public class TemplatedText
	{

		public string Value { get; set; } = string.Empty;
		public string BackgroundColor { get; set; } = string.Empty;
		public string ForegroundColor { get; set; } = string.Empty;
		public bool FontBold { get; set; }
		public bool FontItalic { get; set; }
		public bool IsTitle { get; set; }
		public ETemplateItemAlignmentOptions Alignment { get; set; }
		public bool LineFeed { get; set; } = true;
		public String Renderer { get; set; } = String.Empty;

		public TemplatedText()
		{
		}
	}
}
