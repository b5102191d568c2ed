/*
 * Base for device-specific controllers: it stores the Activity given at construction and exposes
 * it read-only through ActivityContext.
 */
namespace Galvelio.Client.Android.DeviceSpecific
{
	abstract class BaseSpecificController {
		#region Attributes
		private global::Android.App.Activity activityContext;
		#endregion
		#region Properties
		public global::Android.App.Activity ActivityContext{
			get{ return activityContext; }
		}
		#endregion
		#region Constructor
		public BaseSpecificController(global::Android.App.Activity context)
		{
			activityContext = context;
		}
		#endregion
	}
}
