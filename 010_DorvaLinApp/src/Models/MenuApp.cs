/*
 * Menu entry that also records a target page type, defaulting to MenuApp.
 */
using System;
using DorvaLin.Models.Settings;

namespace DorvaLin.App.Models
{
	public class MenuApp : Menu
    {
		public MenuApp() : base()
		{
			TargetType = typeof(MenuApp);
		}

		public Type TargetType { get; set; }
    }
}
