/*
 * Base class for the server data-access classes. It builds a WCF service client, adds HTTP headers
 * to it and checks replies for server errors. Subclasses call CreateClient, sometimes
 * AddLastChange, and then a proxy method, and most of them pass the reply to ThrowIfServerError,
 * which closes the client before inspecting it. Each CreateClient replaces the client and
 * inspector fields. UserId is static, so every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using FenviNia;
using Velmenix.LocalStorage;
using Velmenix.CommonClasses;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;

using System.ServiceModel.Channels;


namespace Velmenix.DALs
{
    public class GeneralDAL
    {
        /// <summary>
        /// Static, so a value set here goes out as the userid header from every client created
        /// afterwards, in any subclass.
        /// </summary>
        public static string UserId;
		public TabletManagerClient client;
		protected HttpHeaderMoifierMessageInspector inspector;
	
        private string statUrl;

        public GeneralDAL(string statUrl = null)
        {
            this.statUrl = statUrl;
        }

        /// <summary>
        /// Adds the seconds to the Unix epoch and appends a literal Z, so 90061 gives
        /// 1970-01-02T01:01:01Z.
        /// </summary>
        protected string LongDateToStringDate(long unixTime)
        {
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            var beforeDateTime = dt.AddSeconds(unixTime);

            return beforeDateTime.ToString("yyyy-MM-ddTHH:mm:ssZ");
        }

        private void CheckTechContract(TechContract tech, string lastChangeId)
        {
            if (tech.Errors.Count > 0)
            {
                throw new ServerErrorException(tech.Errors[0].Message, false);
            }
        }

        /// <summary>
        /// Only the first property of type TechContract is checked. A reply without one is returned
        /// unchanged, and a non-empty Errors list throws with the first error's message.
        /// </summary>
        protected T ThrowIfServerError<T>(T response, string lastChangeId) where T : class
        {
            // Закрывем - в обоих случаях
            CloseClient();
            // Сперва находим техконтракт среди свойств ответа
            foreach (PropertyInfo propInfo in response.GetType().GetProperties())
            {
                if (propInfo.PropertyType == typeof(TechContract))
                {
                    CheckTechContract(propInfo.GetValue(response, null) as TechContract, lastChangeId);
                    break;
                }
            }

            return response;
        }

        /// <summary>
        /// Creates the client first if needed, so that the inspector exists. A null id only removes
        /// the header.
        /// </summary>
        protected void AddLastChange(string lastChangeId)
        {
			if (client == null)
			{
				CreateClient();
			}
			inspector.RemoveDynamicHeader("lastchangeid");
			if (lastChangeId != null)
			{
				inspector.AddDynamicHeader("lastchangeid", lastChangeId);
			}
        }

        protected void CreateClient()
        {
			CloseClient();
			// The endpoint is reset from the stored device type, which defaults to Tablet. Any
			// value other than Tablet or Phone leaves the endpoint unchanged.
			if(ServiceClientFactory.IsEndpoitNull())
			{
				LocalSettingsStorage LSS = new LocalSettingsStorage();
				AndroidType deviceType = (AndroidType)LSS.GetIntSetting(LocalSettingsStorage.SettingsKeys.NEW_ANDROID_TYPE, (int)AndroidType.Tablet);
				if (deviceType == AndroidType.Tablet)
				{
					ServiceClientFactory.ResetEndpoint(DeviceType.AndroidTablet);
				}
				if (deviceType == AndroidType.Phone)
				{
					ServiceClientFactory.ResetEndpoint(DeviceType.AndroidPhone);
				}
			}
			client = ServiceClientFactory.CreateClient<TabletManagerClient>();

			if (statUrl != null)
			{
				// The encoder is added before the transport because a custom binding must end with
				// its transport element.
				ICollection<BindingElement> bindingElements = new List<BindingElement>();
				HttpTransportBindingElement httpTransport = new HttpTransportBindingElement();
				CustomTextMessageBindingElement custTextBindMes = new CustomTextMessageBindingElement();
				bindingElements.Add(custTextBindMes);
				bindingElements.Add(httpTransport);
				CustomBinding newBinding = new CustomBinding(bindingElements);
				client.Endpoint.Binding = newBinding;
				client.Endpoint.Behaviors.Add(new NewtonsoftJsonBehavior(statUrl));
			}
			else
			{
                client.Endpoint.Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());                
			}
			inspector = new HttpHeaderMoifierMessageInspector();
			if (UserId != null)
			{
				HttpHeaderMoifierMessageInspector.AddStaticHeader("userid", UserId);
			}
			client.Endpoint.Behaviors.Add(new HttpHeadersEndpointBehavior(inspector));
        }

        protected void CloseClient()
        {
        	if (client != null)
        	{
				try
				{
					// Close can throw on a faulted channel, and Abort then tears it down. Clearing
					// the field makes the next AddLastChange build a new client.
					client.Close();
				}
				catch
				{
					client.Abort();
				}
				client = null;
           	}
        }
    }
}
