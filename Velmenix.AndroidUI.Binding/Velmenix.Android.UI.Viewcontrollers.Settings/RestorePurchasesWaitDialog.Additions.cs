namespace Velmenix.Android.UI.Viewcontrollers.Settings
{
	public partial class RestorePurchasesWaitDialog
	{
	}
}
