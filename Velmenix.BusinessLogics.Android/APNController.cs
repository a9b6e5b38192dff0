/*
 * Saves a newly received push-notification token and app version to local settings and sends the
 * token through APNDAL. It then reads back whatever token and version are stored and replies to
 * the UI with them, so an empty incoming token still reports the last saved one. If no token is
 * stored at all, an ArgumentException is thrown, and ErrorHandler turns it into an
 * EvSendAPNTokenAnswer error reply.
 */
using System;

using ConnectivityLayer;

using Velmenix.DALs;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
  public class APNController : ControllerBase, IJobController
  {
    public APNController ()
    {
    }

    #region Контекст

    protected override void DoWork(object[] oModel)
    {
      ModelAPNToken oModelAPNToken = this.GetModel<ModelAPNToken>(oModel);
      APNDAL oAPNDAL= new APNDAL();
      string receivedToken = oModelAPNToken.token;
      LocalSettingsStorage localSettings = new LocalSettingsStorage ();

      if (oModelAPNToken.token != null && oModelAPNToken.token.Length != 0) {
        localSettings.SetStringSetting (LocalSettingsStorage.SettingsKeys.pushNotificationsToken, oModelAPNToken.token);
        localSettings.SetStringSetting (LocalSettingsStorage.SettingsKeys.appVersionCode, oModelAPNToken.version);

        oAPNDAL.SendAPNToken (receivedToken);
      }

      // The model's version is also overwritten here with the stored one, even when this call
      // received no token.
      oModelAPNToken.token = localSettings.GetStringSetting (LocalSettingsStorage.SettingsKeys.pushNotificationsToken, string.Empty);
      oModelAPNToken.version = localSettings.GetStringSetting (LocalSettingsStorage.SettingsKeys.appVersionCode, string.Empty);

      if (oModelAPNToken.token == null || oModelAPNToken.token.Length == 0) {
        throw new ArgumentException ("Нет сохраненного token для push notifications");
      }

      ReplyToUI<EvSendAPNTokenAnswer>(oModelAPNToken, ReplyToUIOptions.Normal);
    }

    protected override void ErrorHandler(Exception E, JobQueueItem Item)
    {
      // The first job parameter is the model that was passed in, so the error reply carries the
      // same request it answers.
      ReplyErrorToUi<EvSendAPNTokenAnswer>(Item.Parameters[0], E);
    }
    #endregion
  }
}
