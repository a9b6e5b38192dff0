using Velmenix.Android.UI.App;

namespace Velmenix.Android.UI.Viewcontrollers.Settings
{
	public partial class SettingsActivity : VelmenixBaseActivity, global::Android.Widget.CompoundButton.IOnCheckedChangeListener
	{
	}
}
