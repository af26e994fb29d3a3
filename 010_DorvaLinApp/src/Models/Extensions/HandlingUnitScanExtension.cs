/*
 * Rebuilds a scan's EventName from the codes of its events.
 */
using DorvaLin.App.Models.App;

namespace DorvaLin.App.Models.Extensions
{
	public static class HandlingUnitScanExtension
	{
		public static void UpdateScanEventNames(this HandlingUnitScanApp handlingUnitApp)
		{
			handlingUnitApp.EventName = string.Empty;
			// Each code is prefixed with a space, so codes A and B give " A B"; a null Events list
			// leaves the name empty.
			handlingUnitApp.Events?.ForEach(evt =>
			{
				handlingUnitApp.EventName += " " + evt.EventCode;
			});
		}
	}
}
