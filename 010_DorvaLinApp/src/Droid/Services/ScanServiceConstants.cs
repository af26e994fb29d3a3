using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace DorvaLin.App.Droid.Services
{
	/// <summary>
	/// Intent names and values for the scanner API. The fields are static and writable.
	/// PROFILE_NAME must stay the same across the create, configure and switch calls, or they
	/// address different profiles.
	/// </summary>
	public class ScanServiceConstants
    {
	    //If you like you can change the profile name here (used later, moved here for convenience)
	    public static String PROFILE_NAME = "FennolixDorvaLin";

	    //This is the result intent that we are expecting from DataWedge
	    public static String RESULT_ACTION = "com.symbol.datawedge.api.RESULT_ACTION";

	    // Associates this app with EXTRA_CREATE_PROFILE, EXTRA_SET_CONFIG, EXTRA_SWITCH_TO_PROFILE and EXTRA_ENABLE_DATAWEDGE (all included in this bundle)
	    public static String ACTION_DATAWEDGE_FROM_6_2 = "com.symbol.datawedge.api.ACTION";

	    // Allows creation of an empty ProfileX
	    public static String EXTRA_CREATE_PROFILE = "com.symbol.datawedge.api.CREATE_PROFILE";

	    // Allows DataWedge to be enabled/disabled via
	    public static String EXTRA_ENABLE_DATAWEDGE = "com.symbol.datawedge.api.ENABLE_DATAWEDGE";

	    // Allows switching profiles
	    public static String EXTRA_SWITCH_TO_PROFILE = "com.symbol.datawedge.api.SWITCH_TO_PROFILE";

	    // 配置profile,输出到intent
	    public static String EXTRA_SET_CONFIG = "com.symbol.datawedge.api.SET_CONFIG";

	    //Gets the status of DataWedge activity
	    public static String EXTRA_GET_STATUS = "com.symbol.datawedge.api.GET_DATAWEDGE_STATUS";
	    //Gets the result of DataWedge status
	    public static String EXTRA_GET_STATUS_RESULT = "com.symbol.datawedge.api.RESULT_GET_DATAWEDGE_STATUS";

		//Soft scan Trigger
		public static string DATAWEDGE_EXTRA_KEY_SCANNER_TRIGGER_CONTROL = "com.symbol.datawedge.api.SOFT_SCAN_TRIGGER";
		/// <summary>
		/// Meant as the value sent with DATAWEDGE_EXTRA_KEY_SCANNER_TRIGGER_CONTROL.
		/// </summary>
		public static string DATAWEDGE_EXTRA_VALUE_TOGGLE_SCANNER = "TOGGLE_SCANNING";
    }
}
